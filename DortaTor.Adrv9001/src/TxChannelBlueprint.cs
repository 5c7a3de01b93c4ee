/*
 * Tx channel blueprint wrapper whose copy constructor shares, and never frees, the source's native
 * struct.
 */
namespace DortaTor.Adrv9001
{
    public partial class TxChannelBlueprint : TxChannelBlueprintHandle
    {
        public unsafe TxChannelBlueprint(TxChannelBlueprint copy)
        {
            try { instance_ = copy.GetInstance(); ownsInstance_ = false; }
            catch { Dispose(true); throw; }
        }
    }
}
