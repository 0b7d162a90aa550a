/*
 * Draws a form image with named fields over it, at pixel positions scaled like the image. The
 * constructor parses each field description into parallel arrays indexed by field;
 * setReportingData copies the values of the row's matching columns, and the paint methods draw
 * each field by its type: aligned text, a framed text field, a checkbox crossed when set, or a
 * radio circle filled when set. An inner image item without a caption draws the image and gives
 * the height and width. Numbers are parsed and formatted with the invariant culture.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ZalbeVio;
using dbAutoTrack.PDFWriter;
using dbAutoTrack.PDFWriter.Graphics;

namespace NorlaRex {
    /// <summary>
    /// Summary description for PdfReportingItemTemplate.
    /// </summary>
    public class PdfReportingItemTemplate:PdfReportingItemBasic
    {
        private int					m_indentBelow;
        private string				m_templateName;
        private PdfReportingItemImage
            m_imageItem;
        private double				m_desiredScale;

        /// <summary>
        /// The arrays from here down have one entry per field description, all at the same index.
        /// </summary>
        private string[]			m_fieldNames;
        private string[]			m_fieldValues;
        private bool[]				m_updated;
        private int[]				m_xpos;
        private int[]				m_ypos;
        private int[]				m_w;
        private int[]				m_h;

        private enum fieldType		{eLeftText,
            eCenterText,
            eRightText,
            eCheckbox,
            eRadioButton,
            eTextField};

        private fieldType[]			m_type;

        private PDFFont				m_font;

        private NumberFormatInfo	m_formatProvider;

        /// <summary>
        /// Each field description is name,type,x,y,w,h with the type left, center, right,
        /// checkbox, radio or textfield; positions are in image pixels, scaled like the image.
        /// </summary>
        public PdfReportingItemTemplate(string templateName, Image image, double scale, string[] fieldDescriptions)
        {
            m_templateName=templateName;
            m_desiredScale=scale;
            m_imageItem=new PdfReportingItemImage(image, scale, null);
            m_indentBelow=6;
            m_formatProvider=CultureInfo.InvariantCulture.NumberFormat;
            int count=fieldDescriptions.Length;
            m_fieldNames=new string[count];
            m_fieldValues=new string[count];
            m_updated=new bool[count];
            m_xpos=new int[count];
            m_ypos=new int[count];
            m_w=new int[count];
            m_h=new int[count];
            m_type=new fieldType[count];
            for (int i=0; i<count; i++)
            {
                // Fewer than six comma parts throw IndexOutOfRangeException and a bad number
                // FormatException or OverflowException, which the report's line parser reports as
                // unreadable; extra parts are ignored. Example: Passed,checkbox,120,40,10,10 gives
                // a 10 by 10 checkbox at 120,40.
                string[] parts=fieldDescriptions[i].Split(',');
                m_fieldNames[i]=parts[0].Trim();
                // Fields start empty, so they draw blank and unchecked until a row supplies them.
                m_fieldValues[i]="";
                m_type[i]=parseType(parts[1]);
                m_xpos[i]=int.Parse(parts[2], m_formatProvider);
                m_ypos[i]=int.Parse(parts[3], m_formatProvider);
                m_w[i]=int.Parse(parts[4], m_formatProvider);
                m_h[i]=int.Parse(parts[5], m_formatProvider);
            }
            m_font=new PDFFont("Arial", 9, false, false);
        }

        private static fieldType parseType(string type)
        {
            // Matched without regard to case after trimming; any other word throws, which rejects
            // the whole template line.
            switch (type.Trim().ToLower())
            {
                case "left": return fieldType.eLeftText;
                case "center": return fieldType.eCenterText;
                case "right": return fieldType.eRightText;
                case "checkbox": return fieldType.eCheckbox;
                case "radio": return fieldType.eRadioButton;
                case "textfield": return fieldType.eTextField;
            }
            throw new FormatException("unknown template field type "+type);
        }

        /// <summary>
        /// Takes the value of each field whose name is a column of the row.
        /// </summary>
        public override bool setReportingData(ref DataRow currentRow)
        {
            // True only when at least one field name is a column of the row; fields missing from
            // the row keep their earlier values.
            bool found=false;
            for (int i=0; i<m_fieldNames.Length; i++)
            {
                if (!currentRow.Table.Columns.Contains(m_fieldNames[i]))
                    continue;
                // Written with the invariant culture, so a value such as 1.5 is read back by
                // isChecked the same way.
                m_fieldValues[i]=Convert.ToString(currentRow[m_fieldNames[i]], m_formatProvider);
                m_updated[i]=true;
                found=true;
            }
            return found;
        }

        public override int getHeight()
        {
            // The caption-free image item already counts 6 below the image, so this adds 6 more,
            // 12 in all.
            return m_imageItem.getHeight()+m_indentBelow;
        }

        public override int getWidth()
        {
            return m_imageItem.getWidth();
        }

        public override void paintItemForPreview(ref Graphics g, int x, int y, int w, int h)
        {
            m_imageItem.paintItemForPreview(ref g, x, y, w, m_imageItem.getHeight());
            using (Font font=createDisplayFont(9, FontStyle.Regular))
            {
                for (int i=0; i<m_fieldNames.Length; i++)
                {
                    // Each box is placed from the image's top left at x,y and scaled like the
                    // image.
                    Rectangle box=fieldBox(i, x, y);
                    switch (m_type[i])
                    {
                        case fieldType.eCheckbox:
                            g.DrawRectangle(Pens.Black, box);
                            if (isChecked(i))
                            {
                                // The two diagonals from corner to corner draw the cross.
                                g.DrawLine(Pens.Black, box.Left, box.Top, box.Right, box.Bottom);
                                g.DrawLine(Pens.Black, box.Left, box.Bottom, box.Right, box.Top);
                            }
                            break;
                        case fieldType.eRadioButton:
                            g.DrawEllipse(Pens.Black, box);
                            if (isChecked(i))
                                g.FillEllipse(Brushes.Black, box.X+box.Width/4, box.Y+box.Height/4, box.Width/2, box.Height/2);
                            break;
                        case fieldType.eTextField:
                            g.DrawRectangle(Pens.Black, box);
                            // Text in a text field is inset 2 at the left and right and 1 from the
                            // top of its frame.
                            drawText(g, m_fieldValues[i], font, Brushes.Black, box.X+2, box.Y+1, box.Width-4, StringAlignment.Near);
                            break;
                        default:
                            // Left, center and right fields draw their value aligned across the
                            // box width, without a frame.
                            drawText(g, m_fieldValues[i], font, Brushes.Black, box.X, box.Y, box.Width, textAlignment(i));
                            break;
                    }
                }
            }
        }

        public override void paintItemForPdf(ref PDFGraphics g, int x, int y, int w, int h)
        {
            m_imageItem.paintItemForPdf(ref g, x, y, w, m_imageItem.getHeight());
            PDFColor black=new PDFColor(0, 0, 0);
            for (int i=0; i<m_fieldNames.Length; i++)
            {
                Rectangle box=fieldBox(i, x, y);
                switch (m_type[i])
                {
                    case fieldType.eCheckbox:
                        g.DrawRectangle(black, 1, box.X, box.Y, box.Width, box.Height);
                        if (isChecked(i))
                        {
                            g.DrawLine(black, 1, box.Left, box.Top, box.Right, box.Bottom);
                            g.DrawLine(black, 1, box.Left, box.Bottom, box.Right, box.Top);
                        }
                        break;
                    case fieldType.eRadioButton:
                        g.DrawEllipse(black, 1, box.X, box.Y, box.Width, box.Height);
                        if (isChecked(i))
                            g.FillEllipse(black, box.X+box.Width/4, box.Y+box.Height/4, box.Width/2, box.Height/2);
                        break;
                    case fieldType.eTextField:
                        g.DrawRectangle(black, 1, box.X, box.Y, box.Width, box.Height);
                        drawText(g, m_fieldValues[i], m_font, black, box.X+2, box.Y+1, box.Width-4, StringAlignment.Near);
                        break;
                    default:
                        drawText(g, m_fieldValues[i], m_font, black, box.X, box.Y, box.Width, textAlignment(i));
                        break;
                }
            }
        }

        private Rectangle fieldBox(int i, int x, int y)
        {
            // Example: at scale 0.5 the field 120,40,20,10 drawn at x=40, y=100 gives the box
            // 100,120 of size 10 by 5.
            return new Rectangle(x+(int)(m_xpos[i]*m_desiredScale), y+(int)(m_ypos[i]*m_desiredScale),
                (int)(m_w[i]*m_desiredScale), (int)(m_h[i]*m_desiredScale));
        }

        private StringAlignment textAlignment(int i)
        {
            return m_type[i]==fieldType.eCenterText ? StringAlignment.Center :
                m_type[i]==fieldType.eRightText ? StringAlignment.Far : StringAlignment.Near;
        }

        /// <summary>
        /// A checkbox or radio button is set by true, yes, x or a number other than zero.
        /// </summary>
        private bool isChecked(int i)
        {
            // Examples: 1 and 0.5 count as checked, 0 and an empty value do not; Yes and X count
            // after trimming and lower case, while no or false fall through to false.
            string value=m_fieldValues[i].Trim().ToLower();
            double number;
            if (double.TryParse(value, NumberStyles.Float, m_formatProvider, out number))
                return number!=0;
            return value=="true" || value=="yes" || value=="x";
        }
    }
}
