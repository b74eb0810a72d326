/*
 * Exposes a COM-visible object that finds an installed API assembly through a registry value,
 * loads it, and builds that assembly's root automation object by reflection, passing itself to the
 * constructor. All loading happens during construction, so Root is set as soon as the object
 * exists. Initialize then calls the root's five-argument Initialize by reflection. Errors from
 * that call are unwrapped so COM callers see the original COMException.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Microsoft.Win32;
using System.Reflection;

namespace ValreVo
{
    [Guid("F111DC3A-F2BE-457a-96EB-9D86C7A2DDD0")]
    [ComVisible(true)]
    [ComDefaultInterface(typeof(IAutomationHook))]
    [Description("Renvonix Design automation hook")]
    public class AutomationHook : IAutomationHook
    {
        /// <summary>
        /// Reflected root object created in the constructor; its type is known only at run time, so
        /// its members are reached through reflection.
        /// </summary>
        private object root;

        public AutomationHook()
        {
            createRenvonixRoot();
        }

        public object Root
        {
            get
            {
                return this.root;
            }
        }

        public void Initialize(string serverURL, string loginID, string passwd, Boolean disableSecureMode, int unused)
        {
            try
            {
                System.Type rootType = this.root.GetType();
                // Matching exact parameter types (string, string, string, Boolean, int) selects
                // one overload; if none matches, GetMethod returns null and the Invoke below fails
                // into the catch.
                MethodInfo method = rootType.GetMethod("Initialize", new System.Type[] { typeof(string), typeof(string), typeof(string), typeof(Boolean), typeof(int) });
                method.Invoke(this.root, new object[] { null, null, null, disableSecureMode, unused });
            }
            catch (Exception exc)
            {
                // MethodInfo.Invoke wraps exceptions thrown by the target in
                // TargetInvocationException; rethrowing the inner COMException keeps its HRESULT
                // for COM clients, while other failures become a plain Exception with only the
                // message.
                if (exc is TargetInvocationException && ((TargetInvocationException)exc).InnerException is COMException)
                {
                    throw (COMException)((TargetInvocationException)exc).InnerException;
                }

                throw new Exception(exc.Message);
            }
        }

        public void InitializeDebug(string serverURL, string loginID, string passwd, Boolean disableSecureMode, int unused)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        private void createRenvonixRoot()
        {
            try
            {
                RegistryKey regKey = Registry.LocalMachine.OpenSubKey("Software\\Renvonix, Inc.\\Renvonix Design");

                string homeDirectory = (string)regKey.GetValue("HomeDirectory");
                regKey.Close();
                // HomeDirectory is concatenated as-is, so it must end with a separator: "D:\Home\"
                // gives "D:\Home\Program\renvonix-api.dll".
                string fileName = homeDirectory + @"Program\renvonix-api.dll";
                Assembly apiAssembly = Assembly.LoadFrom(fileName);

                System.Type rootType = apiAssembly.GetType("com.renvonix.automation.RenvonixRoot");

                // Looks up the constructor taking one object parameter; the next step passes this
                // hook to it, giving the root a reference back to its host.
                System.Reflection.ConstructorInfo rootConstructor = rootType.GetConstructor(new System.Type[] { typeof(object) });

                this.root = rootConstructor.Invoke(new object[] { this });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
