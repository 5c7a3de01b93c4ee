using System;


namespace DortaTor.Plophis.HeaderComments
{
    public class EmptyFileHeaderProvider : IHeaderComment
    {
        /// <summary>
        /// Gives no header for any type.
        /// </summary>
        public string ProvideCopyright(Type type) => "";
    }
}
