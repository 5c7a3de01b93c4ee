using System;

namespace DortaTor.Plophis.HeaderComments
{
    public interface IHeaderComment
    {
        string ProvideCopyright(Type type);
    }
}
