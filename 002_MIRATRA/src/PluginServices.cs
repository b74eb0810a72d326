/*
 * Finds plugin classes by scanning a folder's DLLs and later instantiates one by reflection.
 * FindPlugins loads each assembly and passes it to examineAssembly, which records every public,
 * non-abstract type implementing the named interface as an assembly path plus full class name.
 * CreateInstance loads the assembly again from that path and creates the class by name. Errors are
 * swallowed throughout: an unreadable folder yields null, a DLL that fails to load or inspect is
 * skipped, and a failed creation yields null.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using System.Collections;
namespace Bralerio.TalmeRia.App
{
    public class PluginServices
    {
        public struct Plugin
        {
            public string AssemblyPath;
            public string ClassName;
        }

        public static PluginServices.Plugin[] FindPlugins(string strPath, string strInterface)
        {
            ArrayList objPlugins = new ArrayList();
            string[] DLLs;
            try
            {
                DLLs = Directory.GetFileSystemEntries(strPath, "*.dll");
            }
            catch (System.IO.DirectoryNotFoundException)
            {
                // Every directory error returns null rather than an empty array, so callers must
                // check for null.
                return null;
            }
            catch (System.IO.PathTooLongException)
            {
                return null;
            }
            catch (Exception)
            {
                return null;
            }

            // Each DLL is handled on its own; one that fails to load or whose types cannot be
            // listed is skipped without stopping the scan.
            for (int i = 0; i < DLLs.Length; i++)
            {
                try
                {
                    Assembly objDLL = Assembly.LoadFrom(DLLs[i]);
                    PluginServices.examineAssembly(objDLL, strInterface, objPlugins);
                }
                catch (Exception)
                {
                }
            }

            // Copies the collected Plugin structs into a typed array, which is empty when nothing
            // matched.
            PluginServices.Plugin[] objPluginsList = new PluginServices.Plugin[objPlugins.Count];
            objPlugins.CopyTo(0, objPluginsList, 0, objPlugins.Count);

            return objPluginsList;
        }
        private static void examineAssembly(Assembly objDLL, string strInterface, ArrayList plugins)
        {
            Type dllType;
            Type[] dllTypes = objDLL.GetTypes();

            for (int j = 0; j < dllTypes.Length; j++)
            {
                dllType = dllTypes[j];
                if (dllType.IsPublic)
                {
                    // Abstract types are left out because they cannot be instantiated; interfaces
                    // and static classes count as abstract here too.
                    if (!((dllType.Attributes & TypeAttributes.Abstract) == TypeAttributes.Abstract))
                    {
                        // GetInterface with ignoreCase true matches the interface by name without
                        // regard to case, which is why strInterface is a name string and not a
                        // Type.
                        Type objInterface = dllType.GetInterface(strInterface, true);
                        if (objInterface != null)
                        {
                            PluginServices.Plugin objPlugin = new PluginServices.Plugin();
                            objPlugin.AssemblyPath = objDLL.Location;
                            objPlugin.ClassName = dllType.FullName;
                            plugins.Add(objPlugin);
                        }
                    }
                }
            }
        }

        public static object CreateInstance(PluginServices.Plugin availablePlugin)
        {
            object oPlugin = null;
            try
            {
                Assembly oAssembly = Assembly.LoadFrom(availablePlugin.AssemblyPath);
                // Assembly.CreateInstance uses the parameterless constructor and returns null when
                // the class name is not found.
                oPlugin = oAssembly.CreateInstance(availablePlugin.ClassName);
            }
            catch
            {
                return null;
            }
            return oPlugin;
        }
    }
}
