using System;

namespace Types
{
    /// <summary>
    /// Index of the two copies every parameter and attribute has: the online copy mirrors the
    /// device, the offline copy is the dataset. The generated code names the online copy three
    /// ways.
    /// </summary>
    public enum eOnOfflineIdx
    {
        ONLINE = 0,
        eOnline = ONLINE,
        OnlineData = ONLINE,
        OFFLINE = 1
    }

    /// <summary>
    /// DD handling of a parameter: read 1 + write 2. The handling computations write the first
    /// value under the name their file uses for the first two branches of the rule and the second
    /// value under the name for the else branch, so every name below has the number of its branch
    /// whatever it reads like.
    /// </summary>
    public enum eHandling
    {
        HANDLING_READ = 1,
        HANDLING_READ_WRITE = 3,

        Display2 = HANDLING_READ_WRITE,
        INVISIBLE = HANDLING_READ_WRITE,
        attrNotAvailable = HANDLING_READ_WRITE,
        eHandling_WebShow = HANDLING_READ_WRITE,
        _not_editable = HANDLING_READ_WRITE,
        Write_blocked = HANDLING_READ_WRITE,
        eHD_Read_Only = HANDLING_READ_WRITE,
        cixIHandling_READ_WRITE = HANDLING_READ_WRITE,
        geNoModifiableforthiscurrenventuation = HANDLING_READ_WRITE,
        handlingReadOnly = HANDLING_READ_WRITE,
        notWriteable = HANDLING_READ_WRITE,
        Read = HANDLING_READ_WRITE,
        DISABLE = HANDLING_READ_WRITE,
        READ_ONLY = HANDLING_READ_WRITE,
        handling_readOnly = HANDLING_READ_WRITE,

        DisplayAndEdit = HANDLING_READ,
        VISIBLE = HANDLING_READ,
        attrManual = HANDLING_READ,
        eHandling_ReadOnly = HANDLING_READ,
        _editable = HANDLING_READ,
        Read_write = HANDLING_READ,
        eHD_Editable = HANDLING_READ,
        cixIHandling_READ = HANDLING_READ,
        ModifiableInOOSManual = HANDLING_READ,
        handlingReadWrite = HANDLING_READ,
        writeable = HANDLING_READ,
        ReadWrite = HANDLING_READ,
        ENABLE = HANDLING_READ,
        READ_WRITE = HANDLING_READ,
        handling_ok = HANDLING_READ
    }

    /// <summary>
    /// Flags of an attribute copy. Bit 0x4 marks a value that must be computed again before it is
    /// read; the computations clear it under many names.
    /// </summary>
    [Flags]
    public enum tAttributeFlags
    {
        eAFNoValue = 0x1,
        _DDS_AF_PARAM_VALUE_AVAILABLE = 0x2,
        attrFlags_ComputationRequired = 0x4,

        AttrHandlingComputationForDisplayNeeded = attrFlags_ComputationRequired,
        eAF_Invalid = attrFlags_ComputationRequired,
        INVALID = attrFlags_ComputationRequired,
        onlyHandlingMayChangeFlag = attrFlags_ComputationRequired,
        ignoreTryReadMask = attrFlags_ComputationRequired,
        fHandlingStatic = attrFlags_ComputationRequired,
        ATTR_FLAG_REDISPLAY_NEEDED = attrFlags_ComputationRequired,
        afInitializeIdentGreen = attrFlags_ComputationRequired,
        fgNeedsComputation = attrFlags_ComputationRequired,
        cixATTRFL_HANDLING = attrFlags_ComputationRequired,
        ae_userChange = attrFlags_ComputationRequired,
        NotOwnerOfValue = attrFlags_ComputationRequired
    }

    public enum tAttributeFlag
    {
        _updatePerformed = (int)tAttributeFlags.attrFlags_ComputationRequired
    }

    public enum AttributeBitField
    {
        Evaluated = (int)tAttributeFlags.attrFlags_ComputationRequired
    }

    public enum eAttrFlags
    {
        eAttrFlags_handling = (int)tAttributeFlags.attrFlags_ComputationRequired
    }

    public static class DDFlags
    {
        public const tAttributeFlags DD_DYNAMIC = tAttributeFlags.attrFlags_ComputationRequired;
    }

    /// <summary>
    /// Flags of a parameter, shared by its online and offline copy: the state of the last
    /// request to the device and whether a method dialog edits it.
    /// </summary>
    [Flags]
    public enum tParamFlags
    {
        _DDS_PF_EDIT_IN_PROGRESS = 0x1,
        epReqRemoteOperation = 0x2,
        epRecReadReplyResp = 0x4,
        epRecSilentlyReadErrorResp = 0x8,
        epSendFINOk = 0x10,
        epRecWriteErrorResp = 0x20
    }

    public enum tParamType
    {
        EnumT = 1,
        BitEnumT = 2
    }

    [Flags]
    public enum tListItemFlags
    {
        item_flags_present = 0x1,
        item_flags_unconditioned = 0x2,
        item_flags_hidden = 0x4,
        item_flags_editable = 0x8,
        item_flags_variable = 0x10
    }

    /// <summary>
    /// An enumerator the user may choose is an editable item of its list.
    /// </summary>
    public enum tListItemFlag
    {
        _selectable = (int)tListItemFlags.item_flags_editable
    }

    public enum eAccessType { }

    public enum eBlockType { }

    public enum eVarMetClass { }

    public enum eMenuItemQualifier { }

    /// <summary>
    /// Kind of a top level object (TLO): its number is the attribute kind of the object's own
    /// attribute in CAttributeIdTable.GetTLOAttributeId.
    /// </summary>
    public enum eTLOKind
    {
        HART_TLO_ID_NONE = 0,
        TLO_METHOD = 2,
        TLO_VARIABLE = 7
    }

    public enum eMethodExecStatus
    {
        eMethodExecStatus_OK,
        eMethodExecStatus_FAILED
    }

    public delegate void tMethodExecCallBack(eMethodExecStatus status);

    public delegate void tObserverCallBack(IAttributeValueBase value, tAttributeFlags attrflags, tParamFlags paramflags, int Attr, eOnOfflineIdx Status);

    public interface IAttributeValueBase { }

    public interface IAttrVariableType { }

    public interface IAttrValueSingleValueBase : IAttributeValueBase
    {
        ValueType GetValueAnyType();
        string GetValueString();
    }

    public interface IAttrValueListValueBase : IAttributeValueBase { }
    public interface IAttrValueEnumList : IAttrValueListValueBase { }
    public interface IAttrValueReferenceList : IAttrValueListValueBase { }

    public interface IAttrValueAccessType : IAttrValueSingleValueBase { }
    public interface IAttrValueBlockType : IAttrValueSingleValueBase { }
    public interface IAttrValueBoolean : IAttrValueSingleValueBase { }
    public interface IAttrValueClass : IAttrValueSingleValueBase { }

    public interface IAttrValueUnsignedInteger1 : IAttrValueSingleValueBase
    {
        byte GetValue();
    }
    public interface IAttrValueUnsignedInteger2 : IAttrValueSingleValueBase { }
    public interface IAttrValueUnsignedInteger3 : IAttrValueSingleValueBase { }
    public interface IAttrValueUnsignedInteger4 : IAttrValueSingleValueBase { }

    public interface IAttrValueEnum1 : IAttrValueUnsignedInteger1 { }
    public interface IAttrValueEnum2 : IAttrValueUnsignedInteger2 { }
    public interface IAttrValueEnum3 : IAttrValueUnsignedInteger3 { }
    public interface IAttrValueEnum4 : IAttrValueUnsignedInteger4 { }
    public interface IAttrValueBitEnum1 : IAttrValueUnsignedInteger1 { }
    public interface IAttrValueBitEnum2 : IAttrValueUnsignedInteger2 { }
    public interface IAttrValueBitEnum3 : IAttrValueUnsignedInteger3 { }
    public interface IAttrValueBitEnum4 : IAttrValueUnsignedInteger4 { }
}
