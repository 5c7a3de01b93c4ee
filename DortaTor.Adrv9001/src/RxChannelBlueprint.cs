/*
 * Rx channel blueprint wrapper whose copy constructor shares, and never frees, the source's native
 * struct.
 */
namespace DortaTor.Adrv9001
{
    public partial class RxChannelBlueprint : RxChannelBlueprintHandle
    {
        public unsafe RxChannelBlueprint(RxChannelBlueprint copy)
        {
            try { instance_ = copy.GetInstance(); ownsInstance_ = false; }
            catch { Dispose(true); throw; }
        }
    }
}
