/*
 * Holds a target object and four System.Reflection MethodInfo handles, all null until assigned.
 */
using System;
using System.Reflection;

namespace ZalbeVio
{
  public class FentetiaMeasurementModule
  {
    private Object m_instance;
    private MethodInfo m_versionMethod;
    private MethodInfo m_variantMethod;
    private MethodInfo m_specifyMethod;
    private MethodInfo m_executeMethod;
  }
}
