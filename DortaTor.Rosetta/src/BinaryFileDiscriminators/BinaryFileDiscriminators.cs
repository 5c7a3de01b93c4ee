using System;

namespace DortaTor.Rosetta.BinaryFileDiscriminators
{
    /// <summary>
    /// Decides which byte arrays are written to a binary file that the generated code reads, instead of an array initializer.
    /// </summary>
    public interface IBinaryFileDiscriminator
    {
        bool IsBinaryFile(Type type, object obj);
    }

    /// <summary>
    /// No value is a binary file.
    /// </summary>
    public class TrivialBinaryFileDiscriminator : IBinaryFileDiscriminator
    {
        public bool IsBinaryFile(Type type, object obj)
        {
            return false;
        }
    }

    /// <summary>
    /// Byte arrays longer than the given length are binary files.
    /// </summary>
    public class LengthBasedBinaryFileDiscriminator : IBinaryFileDiscriminator
    {
        private readonly int _length;

        public LengthBasedBinaryFileDiscriminator(int length)
        {
            _length = length;
        }

        public bool IsBinaryFile(Type type, object obj)
        {
            return obj is byte[] bytes && bytes.Length > _length;
        }
    }
}
