/*
 * Names the MATLAB property that holds the wrapped C# object. The type is ignored, so every
 * generated class uses inner_cs_obj.
 */
using System;
using DortaTor.Plophis;
using DortaTor.Plophis.InnerObjectNamingConventions;

namespace DortaTor.Morpheus.InnerObjectNamingConventions;

public class MatlabInnerObjectNamingConvention : IInnerObjectNamingConvention
{
    private readonly DortaTor.Plophis.Plophis _morpheus;
    public MatlabInnerObjectNamingConvention(DortaTor.Plophis.Plophis plophis)
    {
        _morpheus = plophis;
    }

    public string GetName(Type type)
    {
        return $"inner_cs_obj";
    }
}
