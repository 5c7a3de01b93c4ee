/*
 * Exposes one external LO blueprint's divisor, plus a constructor that shares another wrapper's
 * native struct.
 */
namespace DortaTor.Adrv9001
{
    public partial class LoExternalBlueprint : LoExternalBlueprintHandle
    {
        /// <summary>
        /// Reads and writes native memory directly; nothing is cached.
        /// </summary>
        public unsafe ushort loDivisor
        {
            get => GetInstance()->loDivisor;         
            set => GetInstance()->loDivisor = value;
        }

        public unsafe LoExternalBlueprint(LoExternalBlueprint copy)
        {
            try { instance_ = copy.GetInstance(); ownsInstance_ = false; }
            catch { Dispose(true); throw; }
        }
    }
}
