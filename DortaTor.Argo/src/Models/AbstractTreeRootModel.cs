/*
 * Base for root models that makes settings load and save public and overridable, each passing
 * straight to the base implementation.
 */
using DortaTor.Argo.Interfaces;

namespace DortaTor.Argo.Models
{
    public abstract class AbstractTreeRootModel<T> : AbstractModel<T> where T : class, IModel
    {
        public virtual void LoadSettings(ILoadSaveSession loadSaveSettings)
        {
            base.LoadSettings(loadSaveSettings);
        }

        public virtual void SaveSettings(ILoadSaveSession loadSaveSettings)
        {
            base.SaveSettings(loadSaveSettings);
        }
    }
}
