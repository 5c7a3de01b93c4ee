/*
 * Provides static helpers that work on caller-owned native memory through raw pointers; none of
 * them keeps state between calls. Most helpers treat an object's first eight bytes as a stored
 * address. They read it, replace it, compare it, or move it by a fixed byte stride, and array
 * accessors add an index times that stride to a base pointer. Byte input and output go through C
 * stdio calls, with -1 as the end-of-file signal. Release paths hand a pointer, a count and a
 * per-element byte size to dvn, and each Delete helper calls ebs before it optionally frees the
 * object.
 */
using Native = DortaTor.Adrv9001.Native;

internal unsafe partial class Module1
{
    internal static void DestroyExceptionPtr(std.exception_ptr* t)
    {
        __ExceptionPtrDestroy(t);
    }
    internal static std.exception_ptr* CopyExceptionPtr(std.exception_ptr* t, std.exception_ptr* _Rhs)
    {
        // Writes into the storage at t and returns that same pointer, so the call can be chained
        // or used as an expression.
        __ExceptionPtrCopy(t, _Rhs);
        return t;
    }
    /// <summary>
    /// No memory is allocated here: _Size is ignored and the caller's address comes back unchanged,
    /// so the caller owns the storage.
    /// </summary>
    internal static void* PlacementNew(ulong _Size, void* _Where)
    {
        return _Where;
    }
    /// <summary>
    /// Does nothing, so nothing placed through PlacementNew is released here.
    /// </summary>
    internal static void delete(void* block, void* place)
    {
    }
    internal static sbyte* CopyBytes(sbyte* _First1, sbyte* _First2, ulong _Count)
    {
        sbyte* t;
        // A zero count skips memmove and returns _First1. Otherwise memmove returns its
        // destination, which is also _First1, so the caller gets the destination in both cases.
        if (_Count == 0)
        {
            t = _First1;
        }
        else
        {
            t = (sbyte*)memmove(_First1, _First2, _Count);
        }

        return t;
    }
    internal static void AssignChar(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }
    internal static bool CharsEqual(sbyte* _Left, sbyte* _Right)
    {
        return *_Left == *_Right;
    }
    internal static sbyte ToChar(int* _Meta)
    {
        // The unchecked cast keeps only the low eight bits, so a value of 321 (0x141) becomes 65
        // (0x41).
        return unchecked((sbyte)*_Meta);
    }
    internal static int ToInt(sbyte* _Ch)
    {
        // Converting through byte makes every character non-negative. For example, sbyte -1
        // becomes 255, so no real character can equal the -1 returned by EndOfFile.
        return unchecked((byte)*_Ch);
    }
    internal static bool IntsEqual(int* _Left, int* _Right)
    {
        return *_Left == *_Right;
    }
    internal static int NormalizeEof(int* _Meta)
    {
        int v = *_Meta;
        int t;
        // Maps the end-of-file value -1 to 0 and passes every other value through unchanged, so 65
        // stays 65.
        if (v == -1)
        {
            t = 0;
        }
        else
        {
            t = v;
        }

        return t;
    }
    internal static int EndOfFile()
    {
        // The same -1 is what ReadByte, WriteByte and UngetByte compare against when they check
        // the fgetc, fputc and ungetc results.
        return -1;
    }
    internal static void ResetContainer(std._Container_base0* t)
    {
    }
    internal static void AssignContainer(std._Container_base0* t, std._Container_base0* other)
    {
    }
    internal static void SetIteratorContainer(std._Iterator_base0* t, void* container)
    {
    }
    /// <summary>
    /// The base0 container helpers around this one do nothing, and this one always returns null. No
    /// iterator here records its container.
    /// </summary>
    internal static std._Container_base0* GetIteratorContainer(std._Iterator_base0* t)
    {
        return null;
    }
    /// <summary>
    /// Zeroes the first eight bytes of t and ignores other, then returns t for chaining.
    /// </summary>
    internal static std._Container_base12* AssignContainer12(std._Container_base12* t, std._Container_base12* other)
    {
        *(long*)t = 0;
        return t;
    }
    internal static void CopyIteratorFrom(std._Iterator_base12* t, std._Container_base12* _Parent)
    {
        // Copies the parent's first eight-byte word into the iterator only when _Parent is
        // non-null. With a null parent, t keeps its previous contents.
        if (_Parent != null)
        {
            *(long*)t = *(long*)_Parent;
        }
    }
    internal static std.fj* AssignFj(std.fj* t, std.fj* other)
    {
        return t;
    }
    /// <summary>
    /// Stores the raw bit pattern of _Value, so 0xFFFFFFFF is written as int -1 with the same 32
    /// bits.
    /// </summary>
    internal static void SetCounter(uint* _Counter, uint _Value)
    {
        *(int*)_Counter = unchecked((int)_Value);
    }
    internal static std.fu* GetSelfFu(std.fu* t)
    {
        return t;
    }
    internal static std.fu* AssignFu(std.fu* t, std.fu* other)
    {
        return t;
    }
    internal static void* GetRefCountTarget(std._Ref_count_base* t, type_info* type)
    {
        // Returns null for every type_info that is passed in.
        return null;
    }
    internal static void ReleaseBlock(void* block, void* place)
    {
    }
    internal static void ReleaseFv(std.fv* t)
    {
        ejh((std.ib*)t);
    }
    internal static sbyte IsLoMappingSupported(Native.Feature* t, Native.LoMapping* loMapping)
    {
        // This and the next three feature queries return 0 without writing through their output
        // pointer, so callers must not expect that target to be filled.
        return 0;
    }
    internal static sbyte IsInitCalSupported(Native.Feature* t, raldaren_adrv9001_InitCals* supportedInitCalMask)
    {
        return 0;
    }
    internal static sbyte IsTrackingCalSupported(Native.Feature* t, raldaren_adrv9001_TrackingCals* supportedTrackingCalMask)
    {
        return 0;
    }
    internal static sbyte RequiresTwoStageInitCal(Native.Feature* t, bool* requiresTwoStageInitCal)
    {
        return 0;
    }
    /// <summary>
    /// Writes the first two bytes of the blueprint. GetLoExternalValue reads the same two bytes, so
    /// a value set here reads back unchanged.
    /// </summary>
    internal static void SetLoExternalValue(Native.LoExternalBlueprint* t, ushort value)
    {
        *(ushort*)t = value;
    }
    internal static ushort GetLoExternalValue(Native.LoExternalBlueprint* t)
    {
        return *(ushort*)t;
    }
    /// <summary>
    /// The selected filter value is ignored, and the blueprint is left unmodified.
    /// </summary>
    internal static void SetWidebandFilter(Native.ChannelBlueprint* t, Native.WidebandFilterSelect value)
    {
    }
    internal static void DestroyGm(std.gm* t)
    {
        ehe((std.hf*)t);
    }
    internal static sbyte GetDesignCriteriaStatus(Native.DesignCriteria* t)
    {
        // Always passes false as ebo's second argument and returns whatever ebo reports.
        return ebo(t, false);
    }
    /// <summary>
    /// Overwrites only the first byte of the criteria object.
    /// </summary>
    internal static void SetDesignCriteriaValue(Native.DesignCriteria* t, byte value)
    {
        *(byte*)t = value;
    }
    internal static Native.RxFilterDesigner* AsRxFilterBase(Native.RxFilterDesigner* t)
    {
        return t;
    }
    internal static Native.TxFilterDesigner* AsTxFilterBase(Native.TxFilterDesigner* t)
    {
        return t;
    }
    internal static Native.Clocks* AsClocks(Native.Clocks* t)
    {
        return t;
    }
    internal static Native.DeviceSystem* AsDeviceSystem(Native.DeviceSystem* t)
    {
        return t;
    }
    internal static Native.Clocks* ProfileAsClocks(Native.Profile* t)
    {
        // Reinterprets the Profile address as Clocks at the same address with no offset. The As
        // helpers above return their argument unchanged.
        return (Native.Clocks*)t;
    }
    internal static void DestroyFilterDesigner(Native.FilterDesigner* t)
    {
        ebs((Native.Adrv9001Blueprint*)t);
    }
    internal static bool ReadByte(sbyte* _Byte, _iobuf* _File)
    {
        // fgetc returns an int. When it returns -1, *_Byte is left untouched and false is
        // returned. Otherwise the low eight bits are stored, so 200 is saved as sbyte -56.
        int v = fgetc(_File);
        bool t;
        if (v == -1)
        {
            t = false;
        }
        else
        {
            *_Byte = unchecked((sbyte)v);
            t = true;
        }

        return t;
    }
    internal static bool WriteByte(sbyte _Byte, _iobuf* _File)
    {
        int t;
        // Returns false only when fputc reports -1. The 0 or 1 flag passes through byte before the
        // comparison, which leaves its value unchanged.
        if (fputc(_Byte, _File) == -1)
        {
            t = 0;
        }
        else
        {
            t = 1;
        }

        return unchecked((byte)t) != 0;
    }
    internal static bool UngetByte(sbyte* _Byte, _iobuf* _File)
    {
        int t;
        // Converting to byte first turns sbyte -1 into 255. Without this, the call would pass -1,
        // the end-of-file value, which ungetc refuses to push back.
        if (ungetc(unchecked((byte)*_Byte), _File) == -1)
        {
            t = 0;
        }
        else
        {
            t = 1;
        }

        return unchecked((byte)t) != 0;
    }
    internal static sbyte IsDynamicProfileSupported(Native.DynamicProfileFeature* t, Native.Adrv9001Blueprint* adrv9001Blueprint)
    {
        return 0;
    }
    internal static sbyte IsExternalLnaSupported(Native.ExternalLnaFeature* t, Native.Adrv9001Blueprint* adrv9001Blueprint)
    {
        return 0;
    }
    internal static sbyte IsMcsSupported(Native.McsFeature* t, Native.Adrv9001Blueprint* adrv9001Blueprint)
    {
        return 0;
    }
    internal static sbyte IsRxPortImpedanceControlSupported(Native.RxPortImpedanceControlFeature* t, Native.Adrv9001Blueprint* adrv9001Blueprint)
    {
        return 0;
    }
    internal static ulong GetMaxSizeCa(std.ca* t)
    {
        return 2;
    }
    internal static DortaTor.StreamGen.Adrv9001Settings* GetSettingsPointer(std.ha* t)
    {
        // The stored first word is used directly as the settings address.
        return (DortaTor.StreamGen.Adrv9001Settings*)*(long*)t;
    }
    internal static Native.TxChannel* GetTxChannel(std.gr* t, ulong _Pos)
    {
        // Computes the element address as base plus _Pos times 808, so _Pos 3 lands 2424 bytes
        // past the base. _Pos is not checked against any bound.
        return (Native.TxChannel*)((long)(_Pos * 808ul) + *(long*)t);
    }
    internal static void DestroyTxChannels(std.gr* t)
    {
        els(t);
    }
    internal static Native.RxChannel* GetRxChannel(std.gq* t, ulong _Pos)
    {
        // Uses a 1416-byte stride, so _Pos 2 lands 2832 bytes past the base. GetRxChannelCopy
        // below performs the identical computation.
        return (Native.RxChannel*)((long)(_Pos * 1416ul) + *(long*)t);
    }
    internal static Native.RxChannel* GetRxChannelCopy(std.gq* t, ulong _Pos)
    {
        return (Native.RxChannel*)((long)(_Pos * 1416ul) + *(long*)t);
    }
    internal static void DestroyRxChannels(std.gq* t)
    {
        elu(t);
    }
    internal static std.hc* GetHcHandle(std.gt* t)
    {
        return (std.hc*)*(long*)t;
    }
    internal static bool NotEqualsHd(std.hd* t, std.hd* _Right)
    {
        // Iterators compare only their first eight-byte word, which is the stored address.
        return !(*(long*)t == *(long*)_Right);
    }
    internal static std.hd* AdvanceHd(std.hd* t)
    {
        *(long*)t = *(long*)t + 16;
        return t;
    }
    internal static std.gi* GetGiFromHd(std.hd* t)
    {
        return (std.gi*)*(long*)t;
    }
    internal static bool NotEqualsCj(std.cj* t, std.cj* _Right)
    {
        return !(*(long*)t == *(long*)_Right);
    }
    internal static bool EqualsCj(std.cj* t, std.cj* _Right)
    {
        return *(long*)t == *(long*)_Right;
    }
    internal static std.he* GetHeFromCj(std.cj* t)
    {
        // Returns the address 16 bytes past the node pointer held in cj. GetHeFromCi, GetHeFromCi2
        // and GetHeFromDx apply the same 16-byte offset.
        return (std.he*)(*(long*)t + 16);
    }
    internal static std.ci* InsertNode(std.hf* t, std.ci* v, std.bo* _Keyval)
    {
        // emr's own result is discarded, and the v passed in is returned.
        emr(t, v, _Keyval);
        return v;
    }
    internal static std.gm* AssignGm(std.gm* t, std.gm* _Right)
    {
        // When t and _Right are the same object, ese is skipped and t is returned as-is.
        if (t != _Right)
        {
            ese((std.hf*)t, (std.hf*)_Right);
        }

        return t;
    }
    internal static bool NotEqualsHh(std.hh* t, std.hh* _Right)
    {
        return !(*(long*)t == *(long*)_Right);
    }
    internal static std.hi* AdvanceHi(std.hi* t)
    {
        *(long*)t = *(long*)t + 656;
        return t;
    }
    internal static Native.TxChannelBlueprint* GetTxChannelBlueprint(std.hi* t)
    {
        return (Native.TxChannelBlueprint*)*(long*)t;
    }
    internal static bool NotEqualsHj(std.hj* t, std.hj* _Right)
    {
        return !(*(long*)t == *(long*)_Right);
    }
    internal static std.hk* AdvanceHk(std.hk* t)
    {
        *(long*)t = *(long*)t + 664;
        return t;
    }
    internal static Native.RxChannelBlueprint* GetRxChannelBlueprint(std.hk* t)
    {
        return (Native.RxChannelBlueprint*)*(long*)t;
    }
    internal static std.hd* CopyGhToHd(std.gh* t, std.hd* v)
    {
        *(long*)v = *(long*)t;
        return v;
    }
    internal static void DestroyGh(std.gh* t)
    {
        enh(t);
    }
    internal static std.hi* MakeHi(std.gl* t, std.hi* v)
    {
        *(long*)v = (long)t;
        return v;
    }
    internal static std.hk* MakeHk(std.gk* t, std.hk* v)
    {
        *(long*)v = (long)t;
        return v;
    }
    internal static ulong GetMaxSizeHn(std.hn* t)
    {
        // A fixed limit of 128, independent of t.
        return 128;
    }
    internal static std.bq* MakeBq(std.ho* t, std.bq* v)
    {
        *(long*)v = (long)t;
        return v;
    }
    internal static std.bp* MakeBp(std.hp* t, std.bp* v)
    {
        *(long*)v = (long)t;
        return v;
    }
    internal static Native.Feature* GetFeature(std.gi* t)
    {
        return (Native.Feature*)*(long*)t;
    }
    internal static void DestroyFx(std.fx* t)
    {
        etg((std.ll*)t);
    }
    internal static byte* GetBytePtr(std.ig* t, ulong _Pos)
    {
        // The stride here is one byte, so _Pos 5 yields the stored base plus 5.
        return (byte*)(*(long*)t + (long)_Pos);
    }
    internal static void ResetIg(std.ig* t)
    {
        eok(t);
    }
    internal static std.bo* GetBo(std.ft* t, ulong _Pos)
    {
        // bo elements are 32 bytes apart, matching the size that DeallocateBo and DeallocateBoLu
        // pass to dvn.
        return (std.bo*)((long)(_Pos * 32ul) + *(long*)t);
    }
    internal static std.exception* GetException(std.fs* t, ulong _Pos)
    {
        // exception elements are 24 bytes apart, the same stride OffsetLw applies per step.
        return (std.exception*)((long)(_Pos * 24ul) + *(long*)t);
    }
    internal static std.bo* AssignBo(std.bo* t, std.bo* _Right)
    {
        // AssignBo and AppendBo make the identical ejy call, with offset 0 and a count of
        // ulong.MaxValue. AppendChar uses the overload that takes a repeat count of 1 and the
        // character.
        return ejy(t, _Right, 0, ulong.MaxValue);
    }
    internal static std.bo* AppendChar(std.bo* t, sbyte _Ch)
    {
        return ejy(t, 1, _Ch);
    }
    internal static std.bo* AppendBo(std.bo* t, std.bo* _Right)
    {
        return ejy(t, _Right, 0, ulong.MaxValue);
    }
    internal static void DestroyJn(std.jn* t)
    {
    }
    internal static void DestroyJr(std.jr* t)
    {
    }
    internal static void DestroyJv(std.jv* t)
    {
    }
    internal static std.hc* GetHcFromJw(std.jw* t)
    {
        return (std.hc*)*(long*)t;
    }
    internal static DortaTor.StreamGen.Adrv9001Settings* GetSettingsFromJx(std.jx* t)
    {
        return (DortaTor.StreamGen.Adrv9001Settings*)*(long*)t;
    }
    internal static void DestroyTxChannelRange(std.ke* t, Native.TxChannel* _Ptr, ulong _Count)
    {
        // Passes the same 808-byte element size that GetTxChannel uses for indexing, together with
        // the caller's count.
        dvn(_Ptr, _Count, 808ul);
    }
    internal static Native.TxChannel** GetTxChannelArray(std.kg* t)
    {
        // Reinterprets the container's own address as an array of element pointers. The Copy
        // variant is identical.
        return (Native.TxChannel**)t;
    }
    internal static Native.TxChannel** GetTxChannelArrayCopy(std.kg* t)
    {
        return (Native.TxChannel**)t;
    }
    internal static std.ke* AsKe(std.kg* t)
    {
        return (std.ke*)t;
    }
    internal static void DestroyKg(std.kg* t)
    {
    }
    internal static void DestroyRxChannelRange(std.kh* t, Native.RxChannel* _Ptr, ulong _Count)
    {
        // Passes 1416 bytes per element, matching GetRxChannel's stride.
        dvn(_Ptr, _Count, 1416ul);
    }
    internal static Native.RxChannel** GetRxChannelArray(std.kj* t)
    {
        return (Native.RxChannel**)t;
    }
    internal static Native.RxChannel** GetRxChannelArrayCopy(std.kj* t)
    {
        return (Native.RxChannel**)t;
    }
    internal static std.kh* AsKh(std.kj* t)
    {
        return (std.kh*)t;
    }
    internal static void DestroyKj(std.kj* t)
    {
    }
    internal static Native.Feature* GetFeatureFromKn(std.kn* t)
    {
        return (Native.Feature*)*(long*)t;
    }
    internal static bool EqualsHd(std.hd* t, std.hd* _Right)
    {
        return *(long*)t == *(long*)_Right;
    }
    internal static std.hd* AssignHdFromGi(std.hd* t, std.gi* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)t = (long)_Parg;
        return t;
    }
    internal static std.gi** GetGiArray(std.ko* t)
    {
        return (std.gi**)t;
    }
    internal static std.gi** GetGiArrayCopy(std.ko* t)
    {
        return (std.gi**)t;
    }
    internal static std.kp* AsKp(std.ko* t)
    {
        return (std.kp*)t;
    }
    internal static std.kq* AsKq(std.ko* t)
    {
        return (std.kq*)t;
    }
    internal static void DestroyKs(std.ks* t)
    {
        eri(t);
    }
    internal static std.he* GetHeFromCi(std.ci* t)
    {
        return (std.he*)(*(long*)t + 16);
    }
    internal static std.ku** GetKuPointer(std.ku* _Pnode)
    {
        return (std.ku**)_Pnode;
    }
    internal static std.cj* CopyKvToCj(std.kv* t, std.cj* v)
    {
        *(long*)v = *(long*)t;
        return v;
    }
    internal static std.ci* CopyKvToCi(std.kv* t, std.ci* v)
    {
        *(long*)v = *(long*)t;
        return v;
    }
    internal static std.hf* AssignHf(std.hf* t, std.hf* _Right)
    {
        if (t != _Right)
        {
            ese(t, _Right);
        }

        return t;
    }
    internal static std.ky* GetKy(std.ky* t)
    {
        return t;
    }
    internal static bool EqualsHh(std.hh* t, std.hh* _Right)
    {
        return *(long*)t == *(long*)_Right;
    }
    internal static std.hh* AdvanceHh(std.hh* t)
    {
        *(long*)t = *(long*)t + 656;
        return t;
    }
    internal static Native.TxChannelBlueprint* GetTxChannelBlueprintFromHh(std.hh* t)
    {
        return (Native.TxChannelBlueprint*)*(long*)t;
    }
    internal static bool EqualsHj(std.hj* t, std.hj* _Right)
    {
        return *(long*)t == *(long*)_Right;
    }
    internal static std.hj* AdvanceHj(std.hj* t)
    {
        *(long*)t = *(long*)t + 664;
        return t;
    }
    internal static Native.RxChannelBlueprint* GetRxChannelBlueprintFromHj(std.hj* t)
    {
        return (Native.RxChannelBlueprint*)*(long*)t;
    }
    internal static void NoOpGh(std.gh* t, std.gi* first, std.gi* last)
    {
    }
    internal static std.cn* MakeCn(std.co* t, std.cn* v)
    {
        *(long*)v = (long)t;
        return v;
    }
    internal static void DestroyLl(std.ll* t)
    {
        etg(t);
    }
    internal static void DestroyHz(nlohmann.hz* t)
    {
    }
    internal static void DestroyLm(std.lm* t)
    {
        eud(t);
    }
    internal static std.ln* ConstructLn(std.ln* t, std.ln* v, std._Nil nil)
    {
        // Returns v and ignores both t and the _Nil tag.
        return v;
    }
    internal static std.ln* AsLn(std.lp* t)
    {
        return (std.ln*)t;
    }
    internal static std.kx* InitKx(std.kx* t, std.cl _Hasharg, std.ck _Keyeqarg)
    {
        *(float*)t = 0f;
        return t;
    }
    internal static byte** GetByteArray(std.ls* t)
    {
        return (byte**)t;
    }
    internal static byte** GetByteArrayCopy(std.ls* t)
    {
        return (byte**)t;
    }
    internal static std.bo** GetBoArray(std.lt* t)
    {
        return (std.bo**)t;
    }
    internal static std.bo** GetBoArrayCopy(std.lt* t)
    {
        return (std.bo**)t;
    }
    internal static std.lu* AsLu(std.lt* t)
    {
        return (std.lu*)t;
    }
    internal static void DestroyLt(std.lt* t)
    {
    }
    internal static std.exception* GetExceptionFromLw(std.lw* t)
    {
        return (std.exception*)*(long*)t;
    }
    internal static std.exception** GetExceptionArray(std.lx* t)
    {
        return (std.exception**)t;
    }
    internal static void NoOpFt(std.ft* t, std.bo* first, std.bo* last)
    {
    }
    internal static std.lw* CopyFsToLw(std.fs* t, std.lw* v)
    {
        *(long*)v = *(long*)t;
        return v;
    }
    internal static void DestroyBxty(std.jv._Bxty* t)
    {
    }
    internal static sbyte* GetSbytePtr(std.dz* t)
    {
        return (sbyte*)*(long*)t;
    }
    internal static std.ma* ConstructMa(std.ma* t, std.ma* v, std._Nil nil)
    {
        return v;
    }
    internal static std.ma* AsMa(std.jn* t)
    {
        return (std.ma*)t;
    }
    internal static std.ma* AsMaCopy(std.jn* t)
    {
        return (std.ma*)t;
    }
    internal static std.mc* ReturnMc(std.bo* t, std.mc* v)
    {
        return v;
    }
    internal static void* DeleteProfileArchitect(Native.ProfileArchitect* t, uint flags)
    {
        // ebs runs first, while the object is still allocated. Only when bit 0 of flags is set is
        // the 2824-byte block also released. With flags 0 the memory stays, and t is returned in
        // either case.
        ebs((Native.Adrv9001Blueprint*)t);
        if ((flags & 1u) != 0)
        {
            delete(t, 2824ul);
        }

        return t;
    }
    internal static void* DeleteAdrv9001Blueprint(Native.Adrv9001Blueprint* t, uint flags)
    {
        // Follows the same sequence with a 2784-byte size: call ebs, then free only if bit 0 of
        // flags is set.
        ebs(t);
        if ((flags & 1u) != 0)
        {
            delete(t, 2784ul);
        }

        return t;
    }
    internal static void FreeMf(std.mf* t)
    {
        // Frees the single block whose address is stored in t, passing count 1 and 64 bytes.
        // FreeMj and FreeLp pass 80 bytes, and FreeNe passes 64.
        dvn((void*)*(long*)t, 1ul, 64ul);
    }
    internal static void FreeMj(std.mj* t)
    {
        dvn((void*)*(long*)t, 1ul, 80ul);
    }
    internal static void DestroyProfileArchitect(Native.ProfileArchitect* t)
    {
        ebs((Native.Adrv9001Blueprint*)t);
    }
    internal static void DeallocateMm(std.ml* _Al, nlohmann.mm* _Ptr, ulong _Count)
    {
        // Each Deallocate helper forwards the caller's count together with its fixed per-element
        // byte size, so the count must match the one used when the block was obtained.
        dvn(_Ptr, _Count, 32ul);
    }
    internal static std.ml* GetMl(std.ml* t)
    {
        return t;
    }
    internal static void DeallocateMp(std.mo* _Al, std.mp* _Ptr, ulong _Count)
    {
        dvn(_Ptr, _Count, 24ul);
    }
    internal static std.mo* GetMo(std.mo* t)
    {
        return t;
    }
    internal static void DeallocateMs(std.mr* _Al, std.ms* _Ptr, ulong _Count)
    {
        dvn(_Ptr, _Count, 16ul);
    }
    internal static std.mr* GetMr(std.mr* t)
    {
        return t;
    }
    internal static std.he* GetHeValue(std.he* _Val)
    {
        return _Val;
    }
    internal static std.ke* AsKeFromMu(std.mu* t)
    {
        return (std.ke*)t;
    }
    internal static std.mv* AsMv(std.kg* t)
    {
        return (std.mv*)t;
    }
    internal static std.mv* AsMvCopy(std.kg* t)
    {
        return (std.mv*)t;
    }
    internal static std.kh* AsKhFromMw(std.mw* t)
    {
        return (std.kh*)t;
    }
    internal static std.mx* AsMx(std.kj* t)
    {
        return (std.mx*)t;
    }
    internal static std.mx* AsMxCopy(std.kj* t)
    {
        return (std.mx*)t;
    }
    internal static void DeallocateTxChannels(std.my* t, Native.TxChannel* _Ptr, ulong _Count)
    {
        dvn(_Ptr, _Count, 808ul);
    }
    internal static void DeallocateRxChannels(std.mz* t, Native.RxChannel* _Ptr, ulong _Count)
    {
        dvn(_Ptr, _Count, 1416ul);
    }
    internal static std.kp* AsKpFromNb(std.nb* t)
    {
        return (std.kp*)t;
    }
    internal static std.kq* AsKqFromNb(std.nb* t)
    {
        return (std.kq*)t;
    }
    internal static void NoOpHd(std.hd* t, std.hd* other)
    {
    }
    internal static void DeallocateGi(std.kq* t, std.gi* _Ptr, ulong _Count)
    {
        dvn(_Ptr, _Count, 16ul);
    }
    internal static std.kp* AsKpCopy(std.ko* t)
    {
        return (std.kp*)t;
    }
    internal static void NoOpKo(std.ko* t, std.ko* _Right)
    {
    }
    internal static void NoOpKoDestroy(std.ko* t)
    {
    }
    internal static std.he* GetHeFromDx(std.dx* t)
    {
        return (std.he*)(*(long*)t + 16);
    }
    internal static bool NotEqualsCr(std.cr* t, std.cr* _Right)
    {
        return !(*(long*)t == *(long*)_Right);
    }
    internal static bool EqualsCr(std.cr* t, std.cr* _Right)
    {
        return *(long*)t == *(long*)_Right;
    }
    internal static std.he* GetHeFromCi2(std.ci* t)
    {
        return (std.he*)(*(long*)t + 16);
    }
    internal static std.ci* ConstructCi(std.ci* t, std.ku* _Pnode, std.kt* _Plist)
    {
        *(long*)t = (long)_Pnode;
        return t;
    }
    internal static std.cj* ConstructCj(std.cj* t, std.ku* _Pnode, std.kt* _Plist)
    {
        *(long*)t = (long)_Pnode;
        return t;
    }
    internal static std.ku** GetKuArray(std.ne* t)
    {
        return (std.ku**)t;
    }
    internal static std.ku** GetKuArrayCopy(std.ne* t)
    {
        return (std.ku**)t;
    }
    internal static std.kt* GetKt(std.ne* t)
    {
        return (std.kt*)t;
    }
    internal static std.kt* GetKtCopy(std.ne* t)
    {
        return (std.kt*)t;
    }
    internal static void FreeNe(std.ne* t)
    {
        dvn((void*)*(long*)t, 1ul, 64ul);
    }
    internal static std.ku** GetKuPointerCopy(std.ku* _Pnode)
    {
        return (std.ku**)_Pnode;
    }
    internal static void DestroyKv(std.kv* t)
    {
        eml(t);
    }
    internal static float* AsFloatPtr(std.hf* t)
    {
        return (float*)t;
    }
    internal static ulong GetMaxSizeGh(std.gh* t)
    {
        // Returns a fixed constant that does not depend on t. GetMaxSizeFt does the same with its
        // own constant.
        return unchecked(1152921504606846975L);
    }
    internal static std.cs* MakeCs(std.la* t, std.cs* v)
    {
        *(long*)v = (long)t;
        return v;
    }
    internal static void* AsVoidPtr(std.ll* t)
    {
        return t;
    }
    internal static std.no* DestroyNo(std.no* t)
    {
        fab((std.ql*)t);
        return t;
    }
    internal static std.np* GetNpFromNo(std.no* t)
    {
        // Yields the address 32 bytes past the node pointer stored in t.
        return (std.np*)(*(long*)t + 32);
    }
    internal static bool NotEqualsEa(std.ea* t, std.ea* _Right)
    {
        return !(*(long*)t == *(long*)_Right);
    }
    internal static std.no* CopyEjToNo(std.ej* t, std.no* v)
    {
        *(long*)v = *(long*)t;
        return v;
    }
    internal static std.cv* CopyMpToCv(std.mp* t, std.cv* v)
    {
        *(long*)v = *(long*)t;
        return v;
    }
    internal static void DestroyMp(std.mp* t)
    {
        eyj(t);
    }
    internal static bool IsHzTwo(nlohmann.hz* t)
    {
        // Tests only the first byte of the object. IsHzOne checks the same byte against 1.
        return *(byte*)t == 2;
    }
    internal static bool IsHzOne(nlohmann.hz* t)
    {
        return *(byte*)t == 1;
    }
    internal static std.ln* AsLnFromNq(std.nq* t)
    {
        return (std.ln*)t;
    }
    internal static std.ns* ReturnNs(std.ns* t, std.ns* _Al)
    {
        return t;
    }
    internal static void FreeLp(std.lp* t)
    {
        dvn((void*)*(long*)t, 1ul, 80ul);
    }
    internal static void DestroyLq(std.lq* t)
    {
        ezc(t);
    }
    internal static bool KeysEqual(std.kx* t, std.bo* _Keyval1, std.bo* _Keyval2)
    {
        // Returns true whenever ejt returns a nonzero value and false when it returns 0.
        return !(ejt(_Keyval1, _Keyval2) == 0);
    }
    internal static void DeallocateBytes(std.nx* t, byte* _Ptr, ulong _Count)
    {
        dvn(_Ptr, _Count, 1ul);
    }
    internal static std.nz* AsNz(std.ls* t)
    {
        return (std.nz*)t;
    }
    internal static std.nz* AsNzCopy(std.ls* t)
    {
        return (std.nz*)t;
    }
    internal static std.nx* AsNx(std.ls* t)
    {
        return (std.nx*)t;
    }
    internal static void DestroyLs(std.ls* t)
    {
    }
    internal static void NoOpIg(std.ig* t, byte* _First, byte* _Last)
    {
    }
    internal static std.lu* AsLuFromOa(std.oa* t)
    {
        return (std.lu*)t;
    }
    internal static void DeallocateBo(std.oc* _Al, std.bo* _Ptr, ulong _Count)
    {
        dvn(_Ptr, _Count, 32ul);
    }
    internal static void DeallocateBoLu(std.lu* t, std.bo* _Ptr, ulong _Count)
    {
        dvn(_Ptr, _Count, 32ul);
    }
    internal static std.od* AsOd(std.lt* t)
    {
        return (std.od*)t;
    }
    internal static std.od* AsOdCopy(std.lt* t)
    {
        return (std.od*)t;
    }
    internal static std.lw* OffsetLw(std.lw* t, long _Off)
    {
        *(long*)t = *(long*)t + _Off * unchecked(-24L);
        return t;
    }
    internal static std.lw* ConstructLw(std.lw* t, std.exception* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)t = (long)_Parg;
        return t;
    }
    internal static std.of* AsOf(std.lx* t)
    {
        return (std.of*)t;
    }
    internal static ulong GetMaxSizeFt(std.ft* t)
    {
        return unchecked(576460752303423487L);
    }
    internal static std.oc* ReturnOc(std.oc* t)
    {
        return t;
    }
    internal static std.ma* AsMaFromJr(std.jr* t)
    {
        return (std.ma*)t;
    }
    internal static std.ma* AsMaFromJrCopy(std.jr* t)
    {
        return (std.ma*)t;
    }
    internal static sbyte* GetSbytePtrFromEg(std.eg* t)
    {
        return (sbyte*)*(long*)t;
    }
    internal static std.dz* ConstructDz(std.dz* t, sbyte* _Parg, std._Container_base0* _Pstring)
    {
        *(long*)t = (long)_Parg;
        return t;
    }
    internal static std.mc* ReturnMcSelf(std.mc* t, std.mc* _Al)
    {
        return t;
    }
    internal static void DeallocateMa(std.ma* t, sbyte* _Ptr, ulong _Count)
    {
        // Byte-sized elements, so the count passed to dvn is the number of bytes.
        dvn(_Ptr, _Count, 1ul);
    }
    internal static sbyte* ReturnSbytePtr(std.ma* t, sbyte* _Val)
    {
        return _Val;
    }
    internal static std.jv._Bxty* AsJvBxty(std.jn* t)
    {
        // Reinterprets the jn object's address as its _Bxty storage, without any offset.
        return (std.jv._Bxty*)t;
    }
}
