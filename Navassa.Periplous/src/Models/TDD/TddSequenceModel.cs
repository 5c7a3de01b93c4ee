/*
 * Holds one FPGA TDD sequence struct and exposes its four frame assert and deassert counts as
 * properties. Each property writes through to the struct and raises a change notification named by
 * one of the constants. Each count also gets a bounded text-box setter transaction that writes
 * through the property, named by the prefixed property name. SetStruct swaps in a whole struct, as
 * TddChannelModel does for its pin and tollgate sequences, and announces all four counts.
 * Subscribers such as the tollgate sequence react to those notifications.
 */
using Raldaren.Thisavros.Forms;
using Raldaren.Thisavros.Transactions;
using DortaTor.EvalClient.Fpga9001;
using Navassa.Periplous.ViewModels;

namespace Navassa.Periplous.Models.TDD
{
public abstract class TddSequenceModel : TddStructModel<TddSequenceModel>
{
    /// <summary>
    /// These strings are the notification names and, through PrefixedProperty, the transaction
    /// names. Subscribers compare against them, so renaming one changes what they match.
    /// </summary>
    public const string PRIMARY_ASSERT = "PrimaryAssert";
    public const string PRIMARY_DEASSERT = "PrimaryDeassert";
    public const string SECONDARY_ASSERT = "SecondaryAssert";
    public const string SECONDARY_DEASSERT = "SecondaryDeassert";

    protected PortViewModel _viewModel { get; }

    public fpga9001_TddSequence_t Struct { get; private set; }
    public BoundedTextBoxSetterTransaction<uint> PrimaryAssertSet { get; }
    public BoundedTextBoxSetterTransaction<uint> PrimaryDeassertSet { get; }
    public BoundedTextBoxSetterTransaction<uint> SecondaryAssertSet { get; }
    public BoundedTextBoxSetterTransaction<uint> SecondaryDeassertSet { get; }

    protected override string SettingsPrefix { get; }

    public TddSequenceModel(TddConfigurationModel _configurationModel, PortViewModel viewModel, string parentPrefix) : base(_configurationModel)
    {
        _viewModel = viewModel;
        // No separator is inserted, so a parent prefix of "Tx1.TDD.Pin" yields
        // "Tx1.TDD.PinSequence".
        SettingsPrefix = $"{parentPrefix}Sequence";

        // A fresh struct lets the properties work before SetStruct supplies the device's own
        // struct.
        Struct = new fpga9001_TddSequence_t();
        // Each transaction writes through the property setter, so text-box edits get the same
        // change check and notification as writes from code.
        PrimaryAssertSet = new BoundedTextBoxSetterTransaction<uint>(x => PrimaryAssert = x, PrefixedProperty(PRIMARY_ASSERT));
        PrimaryDeassertSet = new BoundedTextBoxSetterTransaction<uint>(x => PrimaryDeassert = x, PrefixedProperty(PRIMARY_DEASSERT));
        SecondaryAssertSet = new BoundedTextBoxSetterTransaction<uint>(x => SecondaryAssert = x, PrefixedProperty(SECONDARY_ASSERT));
        SecondaryDeassertSet = new BoundedTextBoxSetterTransaction<uint>(x => SecondaryDeassert = x, PrefixedProperty(SECONDARY_DEASSERT));
    }

    public void SetStruct(fpga9001_TddSequence_t myStruct)
    {
        Struct = myStruct;
        // All four are raised even when the values match, because the struct itself was replaced
        // and readers must re-read it.
        PropertyChanged(PRIMARY_ASSERT);
        PropertyChanged(PRIMARY_DEASSERT);
        PropertyChanged(SECONDARY_ASSERT);
        PropertyChanged(SECONDARY_DEASSERT);
    }

    #region SequenceModel
    public uint PrimaryAssert
    {
        get
        {
            return Struct.primaryFrameAssert;
        }
        set
        {
            // The equality check stops repeated notifications: the tollgate sequence copies from
            // the pin sequence on each notification, so writing an equal value raises nothing
            // further.
            if (Struct.primaryFrameAssert != value)
            {
                Struct.primaryFrameAssert = value;
                PropertyChanged(PRIMARY_ASSERT);
            }            
        }
    }
    public uint PrimaryDeassert
    {
        get
        {
            return Struct.primaryFrameDeassert;
        }
        set
        {
            if (Struct.primaryFrameDeassert != value)
            {
                Struct.primaryFrameDeassert = value;
                PropertyChanged(PRIMARY_DEASSERT);
            }
        }
    }
    public uint SecondaryAssert
    {
        get
        {
            return Struct.secondaryFrameAssert;
        }
        set
        {
            if (Struct.secondaryFrameAssert != value)
            {
                Struct.secondaryFrameAssert = value;
                PropertyChanged(SECONDARY_ASSERT);
            }
        }
    }
    public uint SecondaryDeassert
    {
        get
        {
            return Struct.secondaryFrameDeassert;
        }
        set
        {
            if (Struct.secondaryFrameDeassert != value)
            {
                Struct.secondaryFrameDeassert = value;
                PropertyChanged(SECONDARY_DEASSERT);
            }
        }
    }
    #endregion
}
}
