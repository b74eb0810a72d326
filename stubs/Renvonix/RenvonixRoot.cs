// Stand-in for Renvonix Design, the CAD system, as its automation hook loads it:
// <home>/Program/renvonix-api.dll with class com.renvonix.automation.RenvonixRoot (constructor taking the hook),
// castable to ValreVo.IADRoot. It answers only what DataPart calls: opening a part file, its parameters,
// saving and closing it, the open sessions and an empty assembly. A part file is text, one Name=Value line
// a parameter (lines starting with # are comments). Open sessions are shared by every root in the process,
// as one running CAD would share them. Each open, value change, save and close is printed on standard output.
// Running this assembly (mono renvonix-api.dll) registers it as an installer would.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Activation;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Runtime.Remoting.Services;
using Microsoft.Win32;
using ValreVo;

namespace com.renvonix.automation
{
    [CadRootProxy]
    public class RenvonixRoot : ContextBoundObject
    {
        public RenvonixRoot(object hook)
        {
        }

        // Registers the installation this assembly stands in: <home> is the folder above Program.
        public static void Main()
        {
            string program = Path.GetDirectoryName(Path.GetFullPath(Assembly.GetExecutingAssembly().Location));
            string home = Path.GetDirectoryName(program) + Path.DirectorySeparatorChar;
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Renvonix, Inc.\\Renvonix Design"))
            {
                key.SetValue("HomeDirectory", home);
                key.SetValue("ProductVersion", "10.0.0.1");
            }
            Console.WriteLine("Renvonix Design stand-in registered, HomeDirectory " + home);
        }
    }

    class CadRootProxyAttribute : ProxyAttribute
    {
        public override MarshalByRefObject CreateInstance(Type serverType)
        {
            return (MarshalByRefObject)new CadProxy(new Root(), typeof(IADRoot)).GetTransparentProxy();
        }
    }

    /// <summary>
    /// Answers calls made through the ValreVo interfaces it stands for by calling the method of the same
    /// name on its target ("get_Name" for a property).
    /// </summary>
    class CadProxy : RealProxy, IRemotingTypeInfo
    {
        readonly object target;
        readonly Type[] interfaces;

        public CadProxy(object target, params Type[] interfaces) : base(typeof(MarshalByRefObject))
        {
            this.target = target;
            this.interfaces = interfaces;
        }

        public static object Wrap(object target, params Type[] interfaces)
        {
            return new CadProxy(target, interfaces).GetTransparentProxy();
        }

        public string TypeName { get; set; }

        public bool CanCastTo(Type fromType, object o)
        {
            foreach (Type type in interfaces)
                if (fromType.IsAssignableFrom(type)) return true;
            return false;
        }

        public override IMessage Invoke(IMessage message)
        {
            IConstructionCallMessage construction = message as IConstructionCallMessage;
            if (construction != null)
                return EnterpriseServicesHelper.CreateConstructionReturnMessage(construction, (MarshalByRefObject)GetTransparentProxy());

            IMethodCallMessage call = (IMethodCallMessage)message;
            MethodInfo method = target.GetType().GetMethod(call.MethodName);
            if (method == null)
                return new ReturnMessage(new NotImplementedException("Renvonix Design stand-in: " + call.MethodName), call);
            object[] args = call.Args;
            try
            {
                object result = method.Invoke(target, args);
                return new ReturnMessage(result, args, args.Length, call.LogicalCallContext, call);
            }
            catch (TargetInvocationException e)
            {
                return new ReturnMessage(e.InnerException, call);
            }
        }
    }

    class Root
    {
        // The sessions open in this process (one running CAD).
        internal static readonly List<object> OpenSessions = new List<object>();

        public object OpenFile(string filePath)
        {
            string path = filePath.Replace('\\', '/');
            Session session = new Session(Path.GetFileNameWithoutExtension(path), ADObjectSubType.AD_PART);
            foreach (string line in File.ReadAllLines(path))
            {
                int equals = line.IndexOf('=');
                if (line.TrimStart().StartsWith("#") || equals < 0) continue;
                session.Items.Add(new Parameter(session, line.Substring(0, equals).Trim(),
                    double.Parse(line.Substring(equals + 1), CultureInfo.InvariantCulture)));
            }
            Console.WriteLine("Renvonix Design: opened " + path);
            return session.Open(typeof(IADPartSession), typeof(IADDesignSession));
        }

        public object CreateEmptyAssembly(string name)
        {
            Console.WriteLine("Renvonix Design: created assembly " + name);
            return new Session(name, ADObjectSubType.AD_ASSEMBLY).Open(typeof(IADAssemblySession));
        }

        public object get_Sessions()
        {
            return CadProxy.Wrap(new Sessions(), typeof(IADSessions));
        }
    }

    class Sessions
    {
        public int get_Count()
        {
            return Root.OpenSessions.Count;
        }

        public object Item(object index)
        {
            return Root.OpenSessions[Convert.ToInt32(index)];
        }

        public IEnumerator GetEnumerator()
        {
            return new List<object>(Root.OpenSessions).GetEnumerator();
        }
    }

    class Session
    {
        readonly string name;
        readonly ADObjectSubType type;
        object proxy;
        internal readonly List<Parameter> Items = new List<Parameter>();

        public Session(string name, ADObjectSubType type)
        {
            this.name = name;
            this.type = type;
        }

        internal object Open(params Type[] interfaces)
        {
            proxy = CadProxy.Wrap(this, interfaces);
            Root.OpenSessions.Add(proxy);
            return proxy;
        }

        public string get_Name()
        {
            return name;
        }

        public ADObjectSubType get_SessionType()
        {
            return type;
        }

        public object get_Parameters()
        {
            return CadProxy.Wrap(new Parameters(this), typeof(IADParameters));
        }

        public void SaveAs(ref object pDestination, string itemName)
        {
            string path = pDestination.ToString().Replace('\\', '/');
            using (StreamWriter writer = new StreamWriter(path))
                foreach (Parameter parameter in Items)
                    writer.WriteLine(parameter.get_Name() + "=" + parameter.get_Value().ToString("R", CultureInfo.InvariantCulture));
            Console.WriteLine("Renvonix Design: saved " + name + " as " + path);
        }

        public void Close(bool saveSession)
        {
            Root.OpenSessions.Remove(proxy);
            Console.WriteLine("Renvonix Design: closed " + name);
        }
    }

    class Parameters
    {
        readonly Session session;

        public Parameters(Session session)
        {
            this.session = session;
        }

        public IEnumerator GetEnumerator()
        {
            List<object> items = new List<object>();
            foreach (Parameter parameter in session.Items)
                items.Add(CadProxy.Wrap(parameter, typeof(IADParameter)));
            return items.GetEnumerator();
        }

        public void OpenParameterTransaction()
        {
        }

        public void CloseParameterTransaction()
        {
        }
    }

    class Parameter
    {
        readonly Session session;
        readonly string name;
        double value;
        ADUnits units = ADUnits.AD_CENTIMETERS;

        public Parameter(Session session, string name, double value)
        {
            this.session = session;
            this.name = name;
            this.value = value;
        }

        public string get_Name() { return name; }
        public ADParameterType get_ParameterType() { return ADParameterType.AD_DISTANCE; }
        public ADUnits get_Units() { return units; }
        public void set_Units(ADUnits value) { units = value; }
        public double get_Value() { return value; }

        public void set_Value(double value)
        {
            this.value = value;
            Console.WriteLine("Renvonix Design: " + session.get_Name() + " " + name + " = " + value.ToString(CultureInfo.InvariantCulture));
        }
    }
}
