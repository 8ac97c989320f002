// Stand-ins for the Agilent.B1500 Library, Scripting and Instrumentation service interface
// assemblies, which cannot be had here: only the interfaces that this library names.
namespace Agilent.B1500.Library.ServiceInterface
{
    public interface IPlugin { }
}

namespace Agilent.B1500.Scripting.Program.ServiceInterface
{
    public interface IFunctionModule { }

    public interface IPluginProvider { }
}

namespace Agilent.B1500.Instrumentation.Models.Generic.Primitives.ServiceInterface
{
    public interface IResourceDescriptor { }
}
