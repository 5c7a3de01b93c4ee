using System;
using System.Text;

namespace DortaTor.Morpheus.NameShorteners
{
    public class AppendHashNameShortener : INameShortener
    {
        private readonly Morpheus _morpheus;

        private const string hashChars = "0123456789abcdef"; // Hexadecimal characters
        private const int hashLength = 4; // Length of the hash

        public AppendHashNameShortener(Morpheus morpheus)
        {
            _morpheus = morpheus;
        }

        /// <summary>
        /// Names over MaxVariableNameLength are cut and suffixed with "_" plus up to four hex
        /// digits, so the result stays within the limit. Example: with a limit of 63, 58 characters
        /// are kept, then "_", then the hash.
        /// </summary>
        public string Shorten(string name)
        {
            if (name.Length > _morpheus.MaxVariableNameLength)
            {
                // Append a simple hash of the original name to maintain uniqueness
                var hash = SimpleStringHash(name, hashLength);
                name = name.Substring(0, _morpheus.MaxVariableNameLength - hashLength - 1) + "_" + hash;
            }
            return name;
        }

        /// <summary>
        /// FNV-1a over the UTF-16 characters. Unlike string.GetHashCode it is stable across
        /// processes, so the same name shortens the same way every run. unchecked lets the multiply
        /// wrap.
        /// </summary>
        public static int GetDeterministicHashCode(string str)
        {
            unchecked
            {
                int hash1 = (int)2166136261;
                for (int i = 0; i < str.Length; i++)
                    hash1 = (hash1 ^ str[i]) * 16777619;

                return hash1;
            }
        }

        private string SimpleStringHash(string input, int length)
        {
            // This is a naive hash implementation for narrowing down the string.
            int hash = Math.Abs(GetDeterministicHashCode(input));

            // Convert the integer hash to a string fitting in `length`
            var sb = new StringBuilder();
            // The least significant hex digit is produced first and inserted at the front. A small
            // hash gives fewer digits, and a hash of 0 gives an empty suffix.
            while (length > 0 && hash > 0)
            {
                sb.Insert(0, hashChars[hash % hashChars.Length]);
                hash /= hashChars.Length;
                length--;
            }
            return sb.ToString();
        }
    }
}
