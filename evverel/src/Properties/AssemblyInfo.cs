using System.Reflection;

[assembly: AssemblyTitle("evverel")]
[assembly: AssemblyProduct("evverel")]
[assembly: log4net.Config.XmlConfigurator]
