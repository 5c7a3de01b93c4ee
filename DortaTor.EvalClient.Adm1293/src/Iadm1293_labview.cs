namespace DortaTor.EvalClient.Adm1293
{
    /// <summary>
    /// The interface the device's core property is typed by; it adds no calls to Iadm1293.
    /// </summary>
    public interface Iadm1293_labview : Iadm1293
    {
    }
}
