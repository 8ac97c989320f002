// Stand-in for the Agilent.B1500.InterOpModels assembly, which cannot be had here:
// only the types that Agilent.B1500.Test.Methods.ServiceInterface uses.
using System;

namespace Agilent.B1500.InterOpModels
{
    public abstract class AutoMarshalByRefObject : MarshalByRefObject { }

    public class RasterImageBearer { }
}
