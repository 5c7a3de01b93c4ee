using System;
using System.Collections.Generic;

namespace DortaTor.StreamGen
{
    /// <summary>
    /// Contents of top_level.txt: the six IDs, the Debug flag, the file's directory and one
    /// ProcessorInfo per processor line, keyed by processor name.
    /// </summary>
    public class TopLevelInfo
    {
        public UInt32 productId;
        public UInt32 profileId;
        public byte majorVersionId;
        public byte minorVersionId;
        public byte maintVersionId;
        public UInt16 buildVersionId;
        public bool debugMode;
        public string topLevelDirectory = string.Empty;
        public Dictionary<string, ProcessorInfo> ProcessorInfoDict = new Dictionary<string, ProcessorInfo>();
    }

    /// <summary>
    /// One processor line of top_level.txt: input filename and its size, binarybase, numstreams
    /// and imageoffset options.
    /// </summary>
    public class ProcessorInfo
    {
        public string filename;
        public UInt16 size;
        public UInt32 binaryBase;
        public byte numStreams;
        public UInt16 imageOffset;
    }
}
