/*
 * Binds a checkbox to one bit of a SyncVectorModel's VectorMask: ticking it sets or clears that
 * bit, and VectorMask change notifications refresh the tick state.
 */
using System;
using System.Windows.Forms;
using DortaTor.Argo.Interfaces;
using Raldaren.Thisavros.Forms;
using Navassa.Periplous.Models.MonitorMode;


namespace Navassa.Periplous.UserControls.Advanced.MonitorMode
{
    public class VectorCheckbox
        : CheckBox, IModelSubscriber<SyncVectorModel>
    {
        private CheckBoxGetterTransaction Get { get; set; }
        private CheckBoxSetterTransaction Set { get; set; }
        private UInt16 flag { get; set; }

        private UInt16 inverseFlag { get; set; }

        public void SetModel(SyncVectorModel model, byte bitIndex)
        {
            // Example: bitIndex 3 gives flag 0x0008 and inverseFlag 0xFFF7, so clearing ANDs out
            // only bit 3 and leaves the other bits unchanged.
            flag = (UInt16)(1 << bitIndex);
            inverseFlag = (UInt16)(UInt16.MaxValue ^ flag);
            Get = new CheckBoxGetterTransaction(this, () => (flag & model.VectorMask) == flag,
                 model.PrefixedProperty("VectorMask." + "Bit" + bitIndex.ToString()));
            Set = new CheckBoxSetterTransaction(x => { if (x) model.VectorMask = (UInt16)(flag | model.VectorMask); else model.VectorMask = (UInt16)(inverseFlag & model.VectorMask); },
                    model.PrefixedProperty("VectorMask." + "Bit" + bitIndex.ToString()));
            // Each SetModel call adds another CheckedChanged handler and another model
            // subscription.
            this.CheckedChanged += Set.Set;
            model.AddSubscriber(this);
        }

        public void NotifyPropertyChanged(SyncVectorModel model, string propertyName)
        {
            // Other property names are ignored, and Get stays null until SetModel runs.
            if (propertyName == "VectorMask")
                Get?.Get();
        }
    }
}
