using System;

namespace DortaTor.Peitho
{
    /// <summary>
    /// Direction of a parameter of a device call. The generated code spells the directions in
    /// several ways; each spelling is an alias of one of the flag values below.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.ReturnValue, AllowMultiple = false)]
    public class ParameterDirectionAttribute : Attribute
    {
        [Flags]
        public enum Direction
        {
            In = 1,
            Out = 2,
            InOut = In | Out,
            Return = 4,

            Input = In, IN = In, INPUT = In, input = In, in_ = In, @in = In,
            Output = Out, OUT = Out, OUTPUT = Out, output = Out, out_ = Out, @out = Out,
            InputOutput = InOut, INOUT = InOut, inout = InOut, Inout = InOut, Input_Output = InOut, in_out = InOut,
            // An array or reference passed in that the callee fills.
            @inref = InOut,
        }

        public ParameterDirectionAttribute(Direction direction)
        {
            ParamDirection = direction;
        }

        public Direction ParamDirection { get; }
    }

    /// <summary>
    /// The name of the C type, function or enum value a .NET member stands for; for a device call
    /// it is also the route the call is posted to.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class OriginalNameAttribute : Attribute
    {
        public OriginalNameAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    /// <summary>
    /// Marks a struct field that the C side holds as a pointer (passed by reference).
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class ByRefAttribute : Attribute
    {
    }

    /// <summary>
    /// Marks a field that the C side packs as a bit field of the given width.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class BitfieldAttribute : Attribute
    {
        public BitfieldAttribute(int width = 0)
        {
            Width = width;
        }

        public int Width { get; }
    }

    /// <summary>
    /// Marker of the profile types a profile (pmag) file can be written into.
    /// </summary>
    public interface IPmagTarget
    {
    }
}
