/*
 * Plugin contract that supplies the IronPython template file path.
 */
namespace DortaTor.Argo.Interfaces
{
    public interface IPluginSupportsIronPython : IPeriplous
    {
        string IRON_PYTHON_TEMPLATE { get; }
    }
}
