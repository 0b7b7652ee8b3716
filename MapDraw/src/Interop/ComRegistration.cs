using System;
using Microsoft.Win32;

namespace MapDraw.Interop
{
    /// <summary>
    /// Windows COM registration of the designer control as an ActiveX control. Only regasm calls
    /// it (through DocumentSpace's ComRegisterFunction); it has no meaning under Mono and nothing
    /// in the program runs it.
    /// </summary>
    public static class ComRegistration
    {
        public static void RegisterControl(Type t)
        {
            using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(@"CLSID\" + t.GUID.ToString("B")))
            {
                key.CreateSubKey("Control").Close();
                using (RegistryKey misc = key.CreateSubKey("MiscStatus"))
                {
                    misc.SetValue("", "131457");
                }
            }
        }

        public static void UnRegisterControl(Type t)
        {
            Registry.ClassesRoot.DeleteSubKeyTree(@"CLSID\" + t.GUID.ToString("B"), false);
        }
    }
}
