internal partial class Module1
{
    /// <summary>
    /// Casts self from std.mp* to std.ov* at the same address. It passes that pointer and the three
    /// range pointers to fqq and returns whatever fqq returns. Nothing is checked here for null or
    /// order, so any precondition on _First, _Last and _Ptr is up to fqq.
    /// </summary>
    internal unsafe static nlohmann.hz* FindPointerInRange(std.mp* self, nlohmann.hz* _First, nlohmann.hz* _Last, nlohmann.hz* _Ptr)
    {
        return fqq(_First, _Last, _Ptr, (std.ov*)self);
    }

    /// <summary>
    /// The body is empty. Calling it reads no element of [_First, _Last) and changes no memory, so
    /// no per-element cleanup comes from this step.
    /// </summary>
    internal unsafe static void DestroyRange(std.dy* _First, std.dy* _Last, std.qa* _Al)
    {
    }

    /// <summary>
    /// Returns its argument unchanged without reading or checking it, so null comes back as null.
    /// The many PassThrough, Forward and Return methods below behave the same way for their own
    /// types.
    /// </summary>
    internal unsafe static std.qd** PassThroughPointerSlot(std.qd** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// The body is empty. Neither self nor the slot _Ptr is read or written.
    /// </summary>
    internal unsafe static void ReleasePointerSlot(std.ln* self, std.qd** _Ptr)
    {
    }

    /// <summary>
    /// Returns true only when ejt(_Left, _Right) yields 0; any nonzero result, positive or
    /// negative, gives false. The byte round trip and the U1 marshalling make the result cross to
    /// native callers as a single byte, 1 or 0.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool ArePointersEqual(std.bo* _Left, std.bo* _Right)
    {
        return (byte)(ejt(_Left, _Right) == 0 ? 1 : 0) != 0;
    }

    internal unsafe static std.dx* PassThroughDxPointer(std.dx* _Val)
    {
        return _Val;
    }

    internal unsafe static std.dx* ForwardDxPointer(std.dx* _Val)
    {
        return _Val;
    }

    internal unsafe static std.sz* PassThroughSzPointer(std.sz* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Passes the node address to fyd with a size argument of 0. self is not used, so the owner of
    /// the node plays no part in the call. DeallocateSzBlock and DeallocateSzNodeBlock have the
    /// identical body.
    /// </summary>
    internal unsafe static void DeallocateSzNode(std.ln* self, std.sz* _Ptr)
    {
        fyd(_Ptr, 0u);
    }

    /// <summary>
    /// Returns a fixed constant. Neither the int argument nor _Al is read, so the result is the
    /// same for every caller. Each GetMaxSize and GetMaxCount method in this class returns this
    /// same value.
    /// </summary>
    internal unsafe static ulong GetNcMaxSize(int __unnamed000, std.nc* _Al)
    {
        return unchecked((ulong)2305843009213693951u);
    }

    /// <summary>
    /// Builds a default std.de tag on the stack and forwards the four arguments plus the tag to
    /// fqz. The tag holds no data; it only selects which fqz overload runs. A _Count of 0 is passed
    /// through unchanged.
    /// </summary>
    internal unsafe static void FillDxRange(std.dx* _First, ulong _Count, std.dx* _Pval, std.oy* _Al)
    {
        std.de _Tag = default;
        fqz(_First, _Count, _Pval, _Al, _Tag);
    }

    internal unsafe static std.dy* PassThroughDyPointer(std.dy* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Reinterprets self as std.qa* and calls gcy with a default general-pointer tag and a default
    /// any tag. UninitializedCopyDy and CopyDyRange make the same call shape, except that here the
    /// third argument is _Ptr and the allocator comes from self.
    /// </summary>
    internal unsafe static std.dy* FindDyPointerInRange(std.lm* self, std.dy* _First, std.dy* _Last, std.dy* _Ptr)
    {
        std._Any_tag _Tag = default;
        std._General_ptr_iterator_tag _Tag2 = default;
        return gcy(_First, _Last, _Ptr, (std.qa*)self, _Tag2, _Tag);
    }

    internal unsafe static std.dy* ForwardDyPointer(std.dy* _Val)
    {
        return _Val;
    }

    internal unsafe static void FillDyRange(std.dy* _First, ulong _Count, std.dy* _Pval, std.qa* _Al)
    {
        std.de _Tag = default;
        frf(_First, _Count, _Pval, _Al, _Tag);
    }

    internal unsafe static ulong GetSaMaxSize(int __unnamed000, std.sa* _Al)
    {
        return unchecked((ulong)2305843009213693951u);
    }

    /// <summary>
    /// The body is empty, so the tm object is left as it was.
    /// </summary>
    internal unsafe static void ResetTmState(std.tm* self)
    {
    }

    /// <summary>
    /// Stores the address of _Cont in the first 8 bytes of self and returns self so calls can
    /// chain. No other bytes of self are touched, and a null _Cont is stored as 0.
    /// </summary>
    internal unsafe static std.cu* SetCuFromMp(std.cu* self, std.mp* _Cont)
    {
        *(long*)self = (long)_Cont;
        return self;
    }

    internal unsafe static std.ov* PassThroughOvPointer(std.ov* self)
    {
        return self;
    }

    /// <summary>
    /// Reads self's first 8 bytes as an address and returns it typed as a channel number pointer.
    /// The value it points to is not read, so a stored 0 comes back as null.
    /// </summary>
    internal unsafe static raldaren_common_ChannelNumber* ReadChannelNumber(std.cb* self)
    {
        return (raldaren_common_ChannelNumber*)*(long*)self;
    }

    internal unsafe static std.kq* PassThroughKqPointer(std.kq* self)
    {
        return self;
    }

    /// <summary>
    /// Returns the same constant as GetNcMaxSize. self and the _Nil marker are ignored.
    /// </summary>
    internal unsafe static ulong GetNcMaxSizeAlt(std.nc* self, std._Nil _Dummy)
    {
        return unchecked((ulong)2305843009213693951u);
    }

    internal unsafe static ulong GetSaMaxSizeAlt(std.sa* self, std._Nil _Dummy)
    {
        return unchecked((ulong)2305843009213693951u);
    }

    /// <summary>
    /// Compares the first 8 bytes of self and _Right as signed longs, then inverts the result. For
    /// example, 0x1000 against 0x1000 gives false, while 0x1000 against 0x1008 gives true.
    /// AreCyEqual returns the exact complement for the same inputs.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool AreCyNotEqual(std.cy* self, std.cy* _Right)
    {
        return (byte)((byte)(*(long*)self == *(long*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Loads the address held in self's first 8 bytes and adds 16 bytes, not 16 elements, so a
    /// stored 0x2000 yields 0x2010. A stored 0 yields address 16, which is not null, so a null test
    /// on the result cannot reveal an empty value. GetEhEndPointer, GetDyEndPointer and
    /// GetEdEndPointer use the same arithmetic.
    /// </summary>
    internal unsafe static std.sz* GetCyEndPointer(std.cy* self)
    {
        return (std.sz*)(*(long*)self + 16);
    }

    /// <summary>
    /// Copies the first 8 bytes of self into result and returns result. Any further bytes of result
    /// keep their previous contents.
    /// </summary>
    internal unsafe static std.ei* CopyIgToEi(std.ig* self, std.ei* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    internal unsafe static std.ma* PassThroughMaPointer(std.ma* self)
    {
        return self;
    }

    /// <summary>
    /// Forwards self, _Off and _Right to fly with two fixed extra arguments, 0 and ulong.MaxValue.
    /// Any offset arithmetic and range checking happen inside fly.
    /// </summary>
    internal unsafe static std.bo* OffsetBoPointer(std.bo* self, ulong _Off, std.bo* _Right)
    {
        return fly(self, _Off, _Right, unchecked((ulong)0), unchecked((ulong)18446744073709551615u));
    }

    internal unsafe static std.mc* PassThroughMcPointer(std.mc* self)
    {
        return self;
    }

    internal unsafe static ulong GetSiMaxSize(std.si* _Al)
    {
        return unchecked((ulong)2305843009213693951u);
    }

    internal unsafe static std.pf* PassThroughPfPointer(std.pf* self)
    {
        return self;
    }

    internal unsafe static std.sx* PassThroughSxPointer(std.sx* self)
    {
        return self;
    }

    internal unsafe static ulong GetSyMaxSize(std.sy* _Al)
    {
        return unchecked((ulong)2305843009213693951u);
    }

    /// <summary>
    /// Makes the same 8-byte signed comparison as AreCyNotEqual without the inversion, so equal
    /// stored addresses give true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool AreCyEqual(std.cy* self, std.cy* _Right)
    {
        return (byte)(*(long*)self == *(long*)_Right ? 1 : 0) != 0;
    }

    /// <summary>
    /// Stores _Parg in self's first 8 bytes and returns self. _Pvector is accepted but never read
    /// or kept.
    /// </summary>
    internal unsafe static std.ei* SetEiFromBytePointer(std.ei* self, byte* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        return self;
    }

    internal unsafe static std.jv._Bxty* PassThroughBxtyPointer(std.jv._Bxty* self)
    {
        return self;
    }

    internal unsafe static ulong GetSiMaxCount(std.si* self)
    {
        return unchecked((ulong)2305843009213693951u);
    }

    internal unsafe static ulong GetSyMaxCount(std.sy* self)
    {
        return unchecked((ulong)2305843009213693951u);
    }

    internal unsafe static std.fw* PassThroughFwPointer(std.fw* _Arg)
    {
        return _Arg;
    }

    internal unsafe static DortaTor.Adrv9001.Native.ExternalLnaFeature* PassThroughExternalLnaFeature(DortaTor.Adrv9001.Native.ExternalLnaFeature* _Arg)
    {
        return _Arg;
    }

    internal unsafe static DortaTor.Adrv9001.Native.DynamicProfileFeature* PassThroughDynamicProfileFeature(DortaTor.Adrv9001.Native.DynamicProfileFeature* _Arg)
    {
        return _Arg;
    }

    internal unsafe static DortaTor.Adrv9001.Native.FrequencyHoppingFeature* PassThroughFrequencyHoppingFeature(DortaTor.Adrv9001.Native.FrequencyHoppingFeature* _Arg)
    {
        return _Arg;
    }

    internal unsafe static DortaTor.Adrv9001.Native.McsFeature* PassThroughMcsFeature(DortaTor.Adrv9001.Native.McsFeature* _Arg)
    {
        return _Arg;
    }

    internal unsafe static DortaTor.Adrv9001.Native.MonitorModeSyncFeature* PassThroughMonitorModeSyncFeature(DortaTor.Adrv9001.Native.MonitorModeSyncFeature* _Arg)
    {
        return _Arg;
    }

    internal unsafe static DortaTor.Adrv9001.Native.RxPortImpedanceControlFeature* PassThroughRxPortImpedanceControlFeature(DortaTor.Adrv9001.Native.RxPortImpedanceControlFeature* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.gi* PassThroughGiPointer(std.gi* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.gi* ForwardGiPointer(std.gi* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.kq* ForwardKqPointer(std.kq* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.ua* PassThroughUaPointer(std.ua* self, std.ns* _Dummy)
    {
        return self;
    }

    internal unsafe static std.sa* PassThroughSaPointer(std.sa* self, std.ln* _Right)
    {
        return self;
    }

    internal unsafe static std.bo* PassThroughBoPointer(std.bo* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Forwards allocator, target and source to fvj unchanged. CopyConstructBoElement has the same
    /// signature but calls fvk instead, so the two are not interchangeable.
    /// </summary>
    internal unsafe static void ConstructBoElement(std.oc* _Al, std.bo* _Ptr, std.bo* source)
    {
        fvj(_Al, _Ptr, source);
    }

    internal unsafe static std.bo* ForwardBoPointer(std.bo* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void CopyConstructBoElement(std.oc* _Al, std.bo* _Ptr, std.bo* source)
    {
        fvk(_Al, _Ptr, source);
    }

    internal unsafe static std.ma* ForwardMaPointer(std.ma* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.ci* PassThroughCiPointer(std.ci* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.ky* PassThroughKyPointer(std.ky* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.si* PassThroughSiPointer(std.si* self, std.ky* _Dummy)
    {
        return self;
    }

    /// <summary>
    /// Calls eyj on _Ptr and ignores self. No call to delete follows, unlike DeleteMpObject when
    /// bit 0 of its flags is set.
    /// </summary>
    internal unsafe static void DestroyMpObject(std.mo* self, std.mp* _Ptr)
    {
        eyj(_Ptr);
    }

    /// <summary>
    /// Reinterprets _Ptr as std.ig* at the same address and passes it to eok. DestroyMmObjectRaw
    /// and DeleteMmObject make the same eok call.
    /// </summary>
    internal unsafe static void DestroyMmObject(std.ml* self, nlohmann.mm* _Ptr)
    {
        eok((std.ig*)_Ptr);
    }

    internal unsafe static ulong* PassThroughUlongPointer(ulong* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.ns* PassThroughNsPointer(std.ns* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.cl* PassThroughClPointer(std.cl* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std._One_then_variadic_args_t* PassThroughOneThenVariadicArgs(std._One_then_variadic_args_t* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.ck* PassThroughCkPointer(std.ck* _Arg)
    {
        return _Arg;
    }

    internal unsafe static float* PassThroughFloatPointer(float* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies the float at value into the first 4 bytes of self and returns self. The marker struct
    /// and _Val1 are ignored, and value is dereferenced without a null check.
    /// </summary>
    internal unsafe static std.se* ConstructSeFromFloat(std.se* self, std._One_then_variadic_args_t _Dummy, std.ck* _Val1, float* value)
    {
        *(float*)self = *value;
        return self;
    }

    internal unsafe static std.mc* ForwardMcPointer(std.mc* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void DestroySbytePointerSlot(std.mc* _Al, sbyte** _Ptr)
    {
    }

    internal unsafe static sbyte** PassThroughSbytePointerSlot(sbyte** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies the 8-byte address in source into the slot _Ptr, but only when _Ptr is non-null. With
    /// a null _Ptr, source is never read. Only the address is copied, not the bytes it points to.
    /// CopyMcSlot, CopyKuPointerSlot and CopyQtKuSlot follow the same rule.
    /// </summary>
    internal unsafe static void CopySbytePointerSlot(std.mc* _Al, sbyte** _Ptr, sbyte** source)
    {
        if (_Ptr != null)
        {
            *(long*)_Ptr = *(long*)source;
        }
    }

    internal unsafe static std.mc* ReturnMcPointer(std.mc* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std._Ref_count_base** PassThroughRefCountBasePointerSlot(std._Ref_count_base** _Arg)
    {
        return _Arg;
    }

    internal unsafe static DortaTor.Adrv9001.Native.Feature** PassThroughFeaturePointerSlot(DortaTor.Adrv9001.Native.Feature** _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.nc* PassThroughNcPointer(std.nc* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void DestroyKuPointerSlot(std.qt* _Al, std.ku** _Ptr)
    {
    }

    /// <summary>
    /// Calls fye on _Ptr. The allocator argument is ignored, and delete is not called, unlike
    /// DeleteHeObject with bit 0 set.
    /// </summary>
    internal unsafe static void DestroyHeObject(std.qt* _Al, std.he* _Ptr)
    {
        fye(_Ptr);
    }

    internal unsafe static DortaTor.Adrv9001.Native.LoMapping** PassThroughLoMappingPointerSlot(DortaTor.Adrv9001.Native.LoMapping** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The body is empty, and none of the four arguments is read.
    /// </summary>
    internal unsafe static void ConstructNxEntry(byte* _Left, byte* _Right, std.nx* _Pred, std.cm _Depth)
    {
    }

    internal unsafe static sbyte* PassThroughSbytePointer(sbyte* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Creates the two default tags and calls gcq. CopyDxRange makes an identical call, so the two
    /// return the same for the same inputs.
    /// </summary>
    internal unsafe static std.dx* UninitializedCopyDx(std.dx* _First, std.dx* _Last, std.dx* _Dest, std.oy* _Al)
    {
        std._Any_tag _Tag = default;
        std._General_ptr_iterator_tag _Tag2 = default;
        return gcq(_First, _Last, _Dest, _Al, _Tag2, _Tag);
    }

    internal unsafe static void DestroyDxRange(std.dx* _First, std.dx* _Last, std.oy* _Al, std.de _Uninit_tag)
    {
    }

    /// <summary>
    /// Passes the node to fyc with a size argument of 0. The allocator is not used, and
    /// DeallocateNpBlock has the same body.
    /// </summary>
    internal unsafe static void DeallocateNpNode(std.sv* _Al, std.np* _Ptr)
    {
        fyc(_Ptr, 0u);
    }

    internal unsafe static void DestroyDyRange(std.dy* _First, std.dy* _Last, std.qa* _Al, std.de _Uninit_tag)
    {
    }

    internal unsafe static void DestroyQdPointerSlot(std.ns* _Al, std.qd** _Ptr)
    {
    }

    internal unsafe static std.dx* PassThroughDxSource(std.dx* _Src)
    {
        return _Src;
    }

    /// <summary>
    /// Returns self. The two pointer-to-pointer arguments only select this overload and are never
    /// dereferenced.
    /// </summary>
    internal unsafe static std._Trivially_copyable_ptr_iterator_tag* ReturnTriviallyCopyableDxIterator(std._Trivially_copyable_ptr_iterator_tag* self, std.dx** _Dummy, std.dx** _Dummy2)
    {
        return self;
    }

    internal unsafe static void DeallocateSzBlock(std.ns* _Al, std.sz* _Ptr)
    {
        fyd(_Ptr, 0u);
    }

    internal unsafe static std.dy* UninitializedCopyDy(std.dy* _First, std.dy* _Last, std.dy* _Dest, std.qa* _Al)
    {
        std._Any_tag _Tag = default;
        std._General_ptr_iterator_tag _Tag2 = default;
        return gcy(_First, _Last, _Dest, _Al, _Tag2, _Tag);
    }

    internal unsafe static std.dy* PassThroughDySource(std.dy* _Src)
    {
        return _Src;
    }

    internal unsafe static std._Trivially_copyable_ptr_iterator_tag* ReturnTriviallyCopyableDyIterator(std._Trivially_copyable_ptr_iterator_tag* self, std.dy** _Dummy, std.dy** _Dummy2)
    {
        return self;
    }

    internal unsafe static std.mp* PassThroughMpPointer(std.mp* _Val)
    {
        return _Val;
    }

    internal unsafe static std.gu* PassThroughGuPointer(std.gu* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.gv* PassThroughGvPointer(std.gv* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.gw* PassThroughGwPointer(std.gw* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.gx* PassThroughGxPointer(std.gx* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.gy* PassThroughGyPointer(std.gy* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.gz* PassThroughGzPointer(std.gz* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.gt* PassThroughGtPointer(std.gt* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Reinterprets self as its base type std.fw._Sentry_base* at the same address and hands it to
    /// ftj.
    /// </summary>
    internal unsafe static void DestroySentry(std.fw.sentry* self)
    {
        ftj((std.fw._Sentry_base*)(self));
    }

    /// <summary>
    /// Always runs eyj on self first. The release step depends only on bit 0 of __flags, so flags
    /// of 1 or 3 also call delete with size 24, while 0 or 2 run eyj alone. self is returned either
    /// way.
    /// </summary>
    internal unsafe static void* DeleteMpObject(std.mp* self, uint __flags)
    {
        eyj(self);
        // Tests only the lowest bit, so higher bits in __flags have no effect here.
        if ((__flags & 1u) != 0)
        {
            delete(self, unchecked((ulong)24u));
        }

        return self;
    }

    /// <summary>
    /// Follows the DeleteMpObject pattern with eok and a size of 32. DeleteHeObject follows it with
    /// fye and a size of 48.
    /// </summary>
    internal unsafe static void* DeleteMmObject(nlohmann.mm* self, uint __flags)
    {
        eok((std.ig*)self);
        if ((__flags & 1u) != 0)
        {
            delete(self, unchecked((ulong)32u));
        }

        return self;
    }

    internal unsafe static void DestroyMmObjectRaw(nlohmann.mm* self)
    {
        eok((std.ig*)self);
    }

    /// <summary>
    /// Calls dvm with _Count, an element size of 32 and true, and casts the result. _Al is ignored,
    /// a _Count of 0 is passed unchanged, and AllocateMmBlock has the identical body.
    /// </summary>
    internal unsafe static nlohmann.mm* AllocateMmArray(std.ml* _Al, ulong _Count)
    {
        return (nlohmann.mm*)(dvm(_Count, unchecked((ulong)32u), true));
    }

    /// <summary>
    /// Same as AllocateMmArray but with size 24. AllocateMsArray uses 16, AllocateBoArray 32,
    /// AllocateKuArray 64 and AllocateQdArray 80. Each Block variant uses the same size as its
    /// Array variant.
    /// </summary>
    internal unsafe static std.mp* AllocateMpArray(std.mo* _Al, ulong _Count)
    {
        return (std.mp*)(dvm(_Count, unchecked((ulong)24u), true));
    }

    internal unsafe static std.ms* AllocateMsArray(std.mr* _Al, ulong _Count)
    {
        return (std.ms*)(dvm(_Count, unchecked((ulong)16u), true));
    }

    /// <summary>
    /// Returns self without reading _Right, so no byte of self changes. The other Assign methods
    /// here that take self and _Right behave the same way, unlike AssignGiPointer and its kind,
    /// which do write.
    /// </summary>
    internal unsafe static std.kq* AssignKqPointer(std.kq* self, std.kq* _Right)
    {
        return self;
    }

    /// <summary>
    /// Calls ftp with self and two zero arguments and returns its result unchanged. CreateQdFromLp
    /// does the same with gal.
    /// </summary>
    internal unsafe static std.ku* CreateKuFromNe(std.ne* self)
    {
        return ftp(self, 0, 0);
    }

    /// <summary>
    /// Reads self's first 8 bytes as an address without dereferencing it. ReadCnBytePointer,
    /// ReadDcBytePointer and ReadDdBytePointer do the same for their types.
    /// </summary>
    internal unsafe static byte* ReadBytePointer(std.cs* self)
    {
        return (byte*)*(long*)self;
    }

    internal unsafe static byte* ReadCnBytePointer(std.cn* self)
    {
        return (byte*)*(long*)self;
    }

    internal unsafe static bool* ReadBoolPointer(std.bq* self)
    {
        return (bool*)*(long*)self;
    }

    internal unsafe static raldaren_adrv9001_LoSel* ReadLoSelPointer(std.bp* self)
    {
        return (raldaren_adrv9001_LoSel*)*(long*)self;
    }

    internal unsafe static std.bo* AllocateBoArray(std.oc* _Al, ulong _Count)
    {
        return (std.bo*)(dvm(_Count, unchecked((ulong)32u), true));
    }

    internal unsafe static std.ma* AssignMaPointer(std.ma* self, std.ma* _Right)
    {
        return self;
    }

    internal unsafe static nlohmann.mm* AllocateMmBlock(std.ml* self, ulong _Count)
    {
        return (nlohmann.mm*)(dvm(_Count, unchecked((ulong)32u), true));
    }

    internal unsafe static std.mp* AllocateMpBlock(std.mo* self, ulong _Count)
    {
        return (std.mp*)(dvm(_Count, unchecked((ulong)24u), true));
    }

    internal unsafe static std.ms* AllocateMsBlock(std.mr* self, ulong _Count)
    {
        return (std.ms*)(dvm(_Count, unchecked((ulong)16u), true));
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static std.hm* AssignHmPointer(std.hm* self, std.hm* _Right)
    {
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static std.pf* AssignPfPointer(std.pf* self, std.pf* _Right)
    {
        return self;
    }

    internal unsafe static byte* ReadDcBytePointer(std.dc* self)
    {
        return (byte*)*(long*)self;
    }

    internal unsafe static byte* ReadDdBytePointer(std.dd* self)
    {
        return (byte*)*(long*)self;
    }

    internal unsafe static bool* ReadNgBoolPointer(std.ng* self)
    {
        return (bool*)*(long*)self;
    }

    internal unsafe static raldaren_adrv9001_LoSel* ReadNhLoSelPointer(std.nh* self)
    {
        return (raldaren_adrv9001_LoSel*)*(long*)self;
    }

    /// <summary>
    /// Loads the address stored in self's first 8 bytes and passes it to dvn with a count of 1 and
    /// a size of 80. DeallocatePxNode makes the same dvn call on its node without this extra load,
    /// so the two match only when self holds that node's address.
    /// </summary>
    internal unsafe static void FreePzBuffer(std.pz* self)
    {
        dvn((void*)*(long*)self, 1u, unchecked((ulong)80u));
    }

    internal unsafe static std.sz* GetEhEndPointer(std.eh* self)
    {
        return (std.sz*)(*(long*)self + 16);
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static std.oc* AssignOcPointer(std.oc* self, std.oc* _Right)
    {
        return self;
    }

    internal unsafe static std.ku* AllocateKuArray(std.pd* self, ulong _Count)
    {
        return (std.ku*)(dvm(_Count, unchecked((ulong)64u), true));
    }

    internal unsafe static void DeallocatePxNode(std.pz* self, std.px* _Pnode)
    {
        dvn(_Pnode, 1u, unchecked((ulong)80u));
    }

    /// <summary>
    /// Stores in the first 8 bytes of the json value the address returned by fxo(value). The mp, ms
    /// and bo overloads below differ only in calling fxr, fxu or fxx.
    /// </summary>
    internal unsafe static nlohmann.hz.json_value* SetJsonValue(nlohmann.hz.json_value* self, nlohmann.mm* value)
    {
        *(long*)self = (long)fxo(value);
        return self;
    }

    internal unsafe static nlohmann.hz.json_value* SetJsonValue(nlohmann.hz.json_value* self, std.mp* value)
    {
        *(long*)self = (long)fxr(value);
        return self;
    }

    internal unsafe static nlohmann.hz.json_value* SetJsonValue(nlohmann.hz.json_value* self, std.ms* value)
    {
        *(long*)self = (long)fxu(value);
        return self;
    }

    internal unsafe static nlohmann.hz.json_value* SetJsonValue(nlohmann.hz.json_value* self, std.bo* value)
    {
        *(long*)self = (long)fxx(value);
        return self;
    }

    /// <summary>
    /// Writes all 8 bytes of the double in place, replacing any address or integer held before.
    /// </summary>
    internal unsafe static nlohmann.hz.json_value* SetJsonValue(nlohmann.hz.json_value* self, double value)
    {
        *(double*)self = value;
        return self;
    }

    /// <summary>
    /// Stores the bit pattern unchanged. ulong.MaxValue is stored as long -1, and reading it back
    /// as ulong gives ulong.MaxValue again.
    /// </summary>
    internal unsafe static nlohmann.hz.json_value* SetJsonValue(nlohmann.hz.json_value* self, ulong value)
    {
        *(long*)self = unchecked((long)value);
        return self;
    }

    internal unsafe static nlohmann.hz.json_value* SetJsonValue(nlohmann.hz.json_value* self, long value)
    {
        *(long*)self = value;
        return self;
    }

    /// <summary>
    /// Writes a single byte. The remaining bytes of the slot keep their old contents, so a reader
    /// treating the slot as a long can see leftover bits from a previous value.
    /// </summary>
    internal unsafe static nlohmann.hz.json_value* SetJsonValue(nlohmann.hz.json_value* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool value)
    {
        *(bool*)self = value;
        return self;
    }

    /// <summary>
    /// Stores _Pnode in self's first 8 bytes. _Plist is neither read nor kept.
    /// </summary>
    internal unsafe static std.eh* InitEhFromNode(std.eh* self, std.qd* _Pnode, std.sc* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    internal unsafe static std.ku* AllocateKuBlock(std.qt* self, ulong _Count)
    {
        return (std.ku*)(dvm(_Count, unchecked((ulong)64u), true));
    }

    internal unsafe static std.rv* CastPzToRv(std.pz* self)
    {
        return (std.rv*)self;
    }

    internal unsafe static std.px* ReadPxPointer(std.ql* self)
    {
        return (std.px*)*(long*)self;
    }

    internal unsafe static std.rv* CastRuToRv(std.ru* self)
    {
        return (std.rv*)self;
    }

    internal unsafe static std.dx* ReturnDxPointer(std.dx* _Ptr)
    {
        return _Ptr;
    }

    internal unsafe static std.dy* ReturnDyPointer(std.dy* _Ptr)
    {
        return _Ptr;
    }

    internal unsafe static sbyte* ReturnSbytePointer(sbyte* _Src)
    {
        return _Src;
    }

    internal unsafe static std.wu* SetWuFromBo(std.wu* self, std.bo* value)
    {
        *(long*)self = (long)value;
        return self;
    }

    internal unsafe static std.fu* PassThroughFuPointer(std.fu* self)
    {
        return self;
    }

    internal unsafe static std.ln* PassThroughLnPointer(std.ln* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.sy* PassThroughSyPointer(std.sy* self, std.ns* _Dummy)
    {
        return self;
    }

    internal unsafe static DortaTor.Adrv9001.Native.TxChannel* PassThroughTxChannel(DortaTor.Adrv9001.Native.TxChannel* _Ptr)
    {
        return _Ptr;
    }

    internal unsafe static DortaTor.Adrv9001.Native.RxChannel* PassThroughRxChannel(DortaTor.Adrv9001.Native.RxChannel* _Ptr)
    {
        return _Ptr;
    }

    internal unsafe static std._Any_tag* ReturnAnyTag(std._Any_tag* self, std.output_iterator_tag* _Dummy)
    {
        return self;
    }

    internal unsafe static void DestroyMcSlot(std.mc* self, sbyte** _Ptr)
    {
    }

    internal unsafe static void CopyMcSlot(std.mc* self, sbyte** _Ptr, sbyte** source)
    {
        if (_Ptr != null)
        {
            *(long*)_Ptr = *(long*)source;
        }
    }

    internal unsafe static std.ma* AssignMaFromMc(std.ma* self, std.mc* _Right)
    {
        return self;
    }

    internal unsafe static std.oy* AssignOyFromNc(std.oy* self, std.nc* _Right)
    {
        return self;
    }

    internal unsafe static void DestroyQtKuSlot(std.qt* self, std.ku** _Ptr)
    {
    }

    internal unsafe static void DestroyQtHeObject(std.qt* self, std.he* _Ptr)
    {
        fye(_Ptr);
    }

    internal unsafe static std.he* PassThroughHePointer(std.he* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.gi* PassThroughGiSource(std.gi* _Src)
    {
        return _Src;
    }

    /// <summary>
    /// Writes _Src into the slot at _Dest and returns _Dest, with no null check on _Dest, unlike
    /// the slot copies. AssignBoPointer, AssignDxPointer, AssignHzPointer and AssignDyPointer work
    /// the same way.
    /// </summary>
    internal unsafe static std.gi** AssignGiPointer(std.gi** _Dest, std.gi* _Src)
    {
        *(long*)_Dest = (long)_Src;
        return _Dest;
    }

    internal unsafe static std.sz* ReturnSzPointer(std.sz* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.bo* ReturnBoSource(std.bo* _Src)
    {
        return _Src;
    }

    internal unsafe static std.bo** AssignBoPointer(std.bo** _Dest, std.bo* _Src)
    {
        *(long*)_Dest = (long)_Src;
        return _Dest;
    }

    internal unsafe static std.dx* CopyDxRange(std.dx* _First, std.dx* _Last, std.dx* _Dest, std.oy* _Al)
    {
        std._Any_tag _Tag = default;
        std._General_ptr_iterator_tag _Tag2 = default;
        return gcq(_First, _Last, _Dest, _Al, _Tag2, _Tag);
    }

    internal unsafe static std.dx** AssignDxPointer(std.dx** _Dest, std.dx* _Src)
    {
        *(long*)_Dest = (long)_Src;
        return _Dest;
    }

    internal unsafe static void DestroyDxPointerAlloc(std.oy* _Al, std.dx* _Ptr)
    {
    }

    internal unsafe static void DeallocateNpBlock(std.sv* _Al, std.np* _Ptr)
    {
        fyc(_Ptr, 0u);
    }

    internal unsafe static nlohmann.hz* ReturnHzSource(nlohmann.hz* _Src)
    {
        return _Src;
    }

    internal unsafe static nlohmann.hz** AssignHzPointer(nlohmann.hz** _Dest, nlohmann.hz* _Src)
    {
        *(long*)_Dest = (long)_Src;
        return _Dest;
    }

    internal unsafe static void DestroyDyPointerAlloc(std.qa* _Al, std.dy* _Ptr)
    {
    }

    internal unsafe static void DestroyQdSlot(std.ns* _Al, std.qd** _Ptr)
    {
    }

    internal unsafe static void DeallocateSzNodeBlock(std.ns* _Al, std.sz* _Ptr)
    {
        fyd(_Ptr, 0u);
    }

    internal unsafe static std.dy* CopyDyRange(std.dy* _First, std.dy* _Last, std.dy* _Dest, std.qa* _Al)
    {
        std._Any_tag _Tag = default;
        std._General_ptr_iterator_tag _Tag2 = default;
        return gcy(_First, _Last, _Dest, _Al, _Tag2, _Tag);
    }

    internal unsafe static std.dy** AssignDyPointer(std.dy** _Dest, std.dy* _Src)
    {
        *(long*)_Dest = (long)_Src;
        return _Dest;
    }

    internal unsafe static std.sa* ReturnSaPointer(std.sa* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.ua* ReturnUaPointer(std.ua* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void CopyKuPointerSlot(std.pd* self, std.ku** _Ptr, std.ku** source)
    {
        if (_Ptr != null)
        {
            *(long*)_Ptr = *(long*)source;
        }
    }

    internal unsafe static std.px** ReturnPxPointerSlot(std.px** _Val)
    {
        return _Val;
    }

    internal unsafe static void DestroyPxSlot(std.rv* self, std.px** _Ptr)
    {
    }

    internal unsafe static void DestroyWxObject(nlohmann.f.__l2.wx* self, nlohmann.mm* @object)
    {
        dvn(@object, 1u, unchecked((ulong)32u));
    }

    /// <summary>
    /// Stores the ml address in self's first 8 bytes. InitWyFromMo, InitWzFromMr and InitXaFromOc
    /// do the same for mo, mr and oc.
    /// </summary>
    internal unsafe static nlohmann.f.__l2.wx* InitWxFromMl(nlohmann.f.__l2.wx* self, std.ml* value)
    {
        *(long*)self = (long)value;
        return self;
    }

    internal unsafe static void DestroyWyObject(nlohmann.wy* self, std.mp* @object)
    {
        dvn(@object, 1u, unchecked((ulong)24u));
    }

    internal unsafe static nlohmann.wy* InitWyFromMo(nlohmann.wy* self, std.mo* value)
    {
        *(long*)self = (long)value;
        return self;
    }

    internal unsafe static void DestroyWzObject(nlohmann.wz* self, std.ms* @object)
    {
        dvn(@object, 1u, unchecked((ulong)16u));
    }

    internal unsafe static nlohmann.wz* InitWzFromMr(nlohmann.wz* self, std.mr* value)
    {
        *(long*)self = (long)value;
        return self;
    }

    internal unsafe static void DestroyXaObject(nlohmann.d.__l2.xa* self, std.bo* @object)
    {
        dvn(@object, 1u, unchecked((ulong)32u));
    }

    internal unsafe static nlohmann.d.__l2.xa* InitXaFromOc(nlohmann.d.__l2.xa* self, std.oc* value)
    {
        *(long*)self = (long)value;
        return self;
    }

    /// <summary>
    /// Runs fye, then calls delete with size 48 only when bit 0 of __flags is set. It follows the
    /// same flag rule as DeleteMpObject and returns self in both cases.
    /// </summary>
    internal unsafe static void* DeleteHeObject(std.he* self, uint __flags)
    {
        fye(self);
        if ((__flags & 1u) != 0)
        {
            delete(self, unchecked((ulong)48u));
        }

        return self;
    }

    internal unsafe static nlohmann.hz* ReadCvHzPointer(std.cv* self)
    {
        return (nlohmann.hz*)*(long*)self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static std.nc* AssignNcPointer(std.nc* self, std.nc* _Right)
    {
        return self;
    }

    /// <summary>
    /// Writes 0 into self's first 8 bytes, so a later read of the stored address gives null.
    /// ZeroDyPointer, ZeroCrPointer and ZeroEdPointer do the same.
    /// </summary>
    internal unsafe static std.dx* ZeroDxPointer(std.dx* self)
    {
        *(long*)self = 0;
        return self;
    }

    internal unsafe static std.sz* GetDyEndPointer(std.dy* self)
    {
        return (std.sz*)(*(long*)self + 16);
    }

    internal unsafe static std.dy* ZeroDyPointer(std.dy* self)
    {
        *(long*)self = 0;
        return self;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool AreEdNotEqual(std.ed* self, std.ed* _Right)
    {
        return (byte)((byte)(*(long*)self == *(long*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    internal unsafe static std.qd* CreateQdFromLp(std.lp* self)
    {
        return gal(self, 0, 0);
    }

    /// <summary>
    /// Reinterprets the address with no adjustment, so the xa view reads the same bytes as the xg.
    /// The other Cast methods here do the same for their types.
    /// </summary>
    internal unsafe static nlohmann.d.__l2.xa* CastXgToXa(std.xg* self)
    {
        return (nlohmann.d.__l2.xa*)self;
    }

    internal unsafe static nlohmann.wz* CastXhToWz(std.xh* self)
    {
        return (nlohmann.wz*)self;
    }

    internal unsafe static nlohmann.wy* CastXiToWy(std.xi* self)
    {
        return (nlohmann.wy*)self;
    }

    internal unsafe static nlohmann.f.__l2.wx* CastXjToWx(std.xj* self)
    {
        return (nlohmann.f.__l2.wx*)self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static std.si* AssignSiPointer(std.si* self, std.si* _Right)
    {
        return self;
    }

    internal unsafe static std.cr* ZeroCrPointer(std.cr* self)
    {
        *(long*)self = 0;
        return self;
    }

    /// <summary>
    /// Reads the first 4 bytes of self as a float value. CastHfToFloat returns the address of those
    /// bytes instead of their value.
    /// </summary>
    internal unsafe static float ReadHfFloat(std.hf* self)
    {
        return *(float*)self;
    }

    internal unsafe static std.qd* ReadEdQdPointer(std.ed* self)
    {
        return (std.qd*)*(long*)self;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool AreEdEqual(std.ed* self, std.ed* _Right)
    {
        return (byte)(*(long*)self == *(long*)_Right ? 1 : 0) != 0;
    }

    internal unsafe static std.sz* GetEdEndPointer(std.ed* self)
    {
        return (std.sz*)(*(long*)self + 16);
    }

    internal unsafe static std.ed* ZeroEdPointer(std.ed* self)
    {
        *(long*)self = 0;
        return self;
    }

    internal unsafe static float ReadIbFloat(std.ib* self)
    {
        return *(float*)self;
    }

    internal unsafe static nlohmann.d.__l2.xa* CastXlToXa(std.xl* self)
    {
        return (nlohmann.d.__l2.xa*)self;
    }

    internal unsafe static nlohmann.wz* CastXmToWz(std.xm* self)
    {
        return (nlohmann.wz*)self;
    }

    internal unsafe static nlohmann.wy* CastXnToWy(std.xn* self)
    {
        return (nlohmann.wy*)self;
    }

    internal unsafe static nlohmann.f.__l2.wx* CastXoToWx(std.xo* self)
    {
        return (nlohmann.f.__l2.wx*)self;
    }

    internal unsafe static float* CastHfToFloat(std.hf* self)
    {
        return (float*)self;
    }

    /// <summary>
    /// Loads the base address stored in self and adds _Pos times 8 bytes, so base 0x1000 with _Pos
    /// 3 gives 0x1018. The arithmetic is unchecked, so a huge _Pos wraps instead of throwing, and
    /// no upper bound is checked.
    /// </summary>
    internal unsafe static std.dy* OffsetDyPointer(std.lm* self, ulong _Pos)
    {
        return (std.dy*)(unchecked((long)(_Pos * unchecked((ulong)8u))) + *(long*)self);
    }

    /// <summary>
    /// Copies the 8-byte address held in eh into result and returns result.
    /// </summary>
    internal unsafe static std.dy* CopyEhToDy(std.eh* self, std.dy* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    /// <summary>
    /// Calls dvm with _Count, an element size of 80 and true. self is ignored, and AllocateQdBlock
    /// has the same body.
    /// </summary>
    internal unsafe static std.qd* AllocateQdArray(std.ln* self, ulong _Count)
    {
        return (std.qd*)(dvm(_Count, unchecked((ulong)80u), true));
    }

    internal unsafe static float* CastIbToFloat(std.ib* self)
    {
        return (float*)self;
    }

    internal unsafe static std.qd* AllocateQdBlock(std.ns* self, ulong _Count)
    {
        return (std.qd*)(dvm(_Count, unchecked((ulong)80u), true));
    }

    internal unsafe static float* CastKxToFloat(std.kx* self)
    {
        return (float*)self;
    }

    internal unsafe static float* CastSeToFloat(std.se* self)
    {
        return (float*)self;
    }

    internal unsafe static nlohmann.hz* ReturnHzPointer(nlohmann.hz* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std._Any_tag* ReturnAnyTagFromCm(std._Any_tag* self, std.cm* _Dummy)
    {
        return self;
    }

    internal unsafe static std.wu* InitWuFromBo(std.wu* self, std.bo* _This_arg)
    {
        *(long*)self = (long)_This_arg;
        return self;
    }

    internal unsafe static std.piecewise_construct_t* ReturnPiecewiseConstruct(std.piecewise_construct_t* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.wu* ReturnWuPointer(std.wu* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.fu* ReturnFuPointer(std.fu* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.ci* ReturnCiPointer(std.ci* _Arg)
    {
        return _Arg;
    }

    internal unsafe static bool* ReturnBoolPointer(bool* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.pd* AssignPdPointer(std.pd* self, std.ky* _Right)
    {
        return self;
    }

    internal unsafe static std.he* ReturnHePointer(std.he* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Reinterprets the sz pointer as a bo pointer at the same address.
    /// </summary>
    internal unsafe static std.bo* CastSzToBo(std.sz* _Val)
    {
        return (std.bo*)_Val;
    }

    internal unsafe static std.sz* ReturnSzPointerCopy(std.sz* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std._Any_tag* ReturnAnyTagFromDe(std._Any_tag* self, std.de* _Dummy)
    {
        return self;
    }

    /// <summary>
    /// The body is empty, so the dx node is not passed anywhere, unlike the Sz and Np deallocation
    /// methods.
    /// </summary>
    internal unsafe static void DeallocateDxNode(std.nc* _Al, std.dx* _Ptr)
    {
    }

    internal unsafe static void DeallocateDyNode(std.sa* _Al, std.dy* _Ptr)
    {
    }

    internal unsafe static std.dx* ReturnDxArg(std.dx* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.dy* ReturnDyArg(std.dy* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.qa* AssignQaPointer(std.qa* self, std.sa* _Right)
    {
        return self;
    }

    internal unsafe static std.ku** ReturnKuPointerSlot(std.ku** _Arg)
    {
        return _Arg;
    }

    internal unsafe static void CopyQtKuSlot(std.qt* _Al, std.ku** _Ptr, std.ku** source)
    {
        if (_Ptr != null)
        {
            *(long*)_Ptr = *(long*)source;
        }
    }

    internal unsafe static void DestroyPxPointerSlot(std.sv* _Al, std.px** _Ptr)
    {
    }

    internal unsafe static nlohmann.mm* ReturnMmPointer(nlohmann.mm* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.mp* ReturnMpPointer(std.mp* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void ConstructMpRange(std.mo* _Al, std.mp* _Ptr, std.mp* source)
    {
        // Keeps the original address for the finally block.
        std.mp* ptr = _Ptr;
        bool constructed = false;
        try
        {
            // A null _Ptr skips construction, but constructed still becomes true, so nothing is
            // deleted.
            if (_Ptr != null)
            {
                etz(_Ptr, source);
            }

            constructed = true;
        }
        finally
        {
            // Reached only when etz threw. delete(ptr, _Ptr) runs before the exception propagates;
            // after a normal finish the finally block does nothing.
            if (!constructed)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    internal unsafe static std.ms* ReturnMsPointer(std.ms* _Arg)
    {
        return _Arg;
    }
}
