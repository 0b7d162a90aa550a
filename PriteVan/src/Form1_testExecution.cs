namespace PriteVan
{
    using System.Windows.Forms;
    using NorlaRex;
    using ZalbeVio;
}
