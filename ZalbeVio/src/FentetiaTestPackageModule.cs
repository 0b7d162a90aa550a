/*
 * Holds a target object, sixteen MethodInfo handles for reflective calls, and strings for a
 * desired window title and option keys, all null by default. Warning 618, raised where members
 * marked Obsolete are used, is switched off for the whole file and restored at its end.
 */
using System;
using System.Reflection;

#pragma warning disable 618

namespace ZalbeVio
{
    public class FentetiaTestPackageModule
    {
        private Object m_instance;
        private MethodInfo m_versionMethod;
        private MethodInfo m_variantMethod;
        private MethodInfo m_extendedFeatureMethod;
        private MethodInfo m_initMethod;
        private MethodInfo m_pkgidMethod;
        private MethodInfo m_titleMethod;
        private MethodInfo m_menuEntriesMethod;
        private MethodInfo m_testcaseEntriesMethod;
        private MethodInfo m_dataMethod;
        private MethodInfo m_startMethod;
        private MethodInfo m_testMethod;
        private MethodInfo m_stopMethod;
        private MethodInfo m_changeMenuMethod;
        private MethodInfo m_releasemethod;
        private MethodInfo m_deleteMethod;
        private MethodInfo m_newMethod;
        private string m_desiredWindowTitle;
        private string m_desiredOptionKeys;
    }
}

#pragma warning restore 618
