/*
 * Holds request objects for FF FMS services, plus a family of attribute value wrappers used by the
 * device driver. The request classes only carry fields such as a VFD handle, an index, a subindex,
 * a payload and object description query settings, which other code fills in and reads. The
 * attribute value classes each wrap one typed value or a list of per-item flags. The numeric ones
 * convert to and from big-endian byte runs and advance a shared position cursor, so several values
 * can be decoded from one buffer in turn. Cloning makes a shallow copy and then lets a subclass
 * stop sharing its reference fields in RefClone.
 */
using System;
using System.Runtime.InteropServices;
using log4net;
using SDKFFPROTOCOLLib;
using Types;
using DeviceDriver.AttributeIdTable;

namespace DeviceDriver
{
	namespace SDKFFProtocolLib
	{
		/// <summary>
		/// Parameter bag for an FMS write addressed by VFD handle and object index; all three
		/// fields start at zero or null and are changed only through the public setters.
		/// </summary>
		public class CSDKFFFmsWriteIndexRequest : CSDKFFFmsServiceError, ISDKFFFmsWriteIndexRequest
		{
			private static readonly ILog log = LogManager.GetLogger(typeof(CSDKFFFmsWriteIndexRequest));
			private UInt32 m_VfdHandle = 0;
			private UInt32 m_Index;
			/// <summary>
			/// Backing store for both RequestData and RequestDataByteArray, so a value set through
			/// either property is seen by the other.
			/// </summary>
			private Object m_RequestData;

			public CSDKFFFmsWriteIndexRequest() : base()
			{
				m_VfdHandle = 0;
				m_RequestData = null;
				m_Index = 0;
			}
						
			public UInt32 VfdHandle
			{
				get
				{
					return m_VfdHandle;
				}
				set
				{
					m_VfdHandle = value;
				}
			}
			
			public  Object RequestData
			{
				get
				{
					return m_RequestData;
				}
				set
				{
					m_RequestData = value;
				}
			}

			public Object RequestDataByteArray
			{
				get
				{
					// Casts the stored object on every read: null comes back as null, while a
					// non-null value that is not a byte[] throws InvalidCastException here rather
					// than when it was set.
					return (byte[])m_RequestData;
				}
				set
				{
					m_RequestData = value;
				}
			}

			public UInt32 Index
			{
				get
				{
					return m_Index;
				}
				set
				{
					m_Index = value;
				}
			}
		}

		/// <summary>
		/// Adds a subindex to the index-based write request; the VFD handle, index and payload come
		/// from the base class unchanged.
		/// </summary>
		public class CSDKFFFmsWriteSubIndexRequest : CSDKFFFmsWriteIndexRequest, ISDKFFFmsWriteSubIndexRequest
		{
			private static readonly ILog log = LogManager.GetLogger(typeof(CSDKFFFmsWriteSubIndexRequest));
			private UInt32 m_SubIndex;

			public CSDKFFFmsWriteSubIndexRequest() : base()
			{
				m_SubIndex = 0;
			}

			public UInt32 SubIndex
			{
				get
				{
					return m_SubIndex;
				}
				set
				{
					m_SubIndex = value;
				}
			}
		}
		
		/// <summary>
		/// Parameter bag for an object dictionary read: the caller sets the VFD handle, start flag,
		/// index and attribute choice, and the reply payload, follow-up flag and description count
		/// are stored on the same object.
		/// </summary>
		public class CSDKFFmsGetODRequest: CSDKFFFmsServiceError, ISDKFFFmsGetOdRequest
		{
			private static readonly ILog log = LogManager.GetLogger(typeof(CSDKFFmsGetODRequest));

			private UInt32 _VfdHandle;
			private bool _StartFlag;
			private bool _AllAttributes;
			private Object _ReplayData;
			private bool _MoreFollows;
			private UInt32 _Index;
			private UInt32 _NumObjectDescriptions;
			private string _Name;
			private enumSDKFFFmsOdAccessSpecificationType _Type;

			/// <summary>
			/// _Name and _Type are not set here, so they stay null and the enum's zero value until
			/// a setter runs.
			/// </summary>
			public CSDKFFmsGetODRequest() : base()
			{
				_VfdHandle = 0;
				_StartFlag = false;
				_AllAttributes = false;
				_ReplayData = null;
				_MoreFollows = false;
				_Index = 0;
				_NumObjectDescriptions = 0;
			}

			public string Name
			{
				get { return _Name; }
				set { _Name = value; }
			}

			public enumSDKFFFmsOdAccessSpecificationType Type
			{
				get { return _Type; }
				set { _Type = value; }
			}
						
			public UInt32 VfdHandle
			{
				get
				{
					return _VfdHandle;
				}
				set
				{
					_VfdHandle = value;
				}
			}

			public bool StartFlag
			{
				get
				{
					return _StartFlag;
				}
				set
				{
					_StartFlag = value;
				}
			}

			public bool AllAttributes
			{
				get
				{
					return _AllAttributes;
				}
				set
				{
					_AllAttributes = value;
				}
			}

			/// <summary>
			/// Reads and writes the _ReplayData field; no copy is made, so the caller and this
			/// object share the same reply object.
			/// </summary>
			public object ReplyData
			{
				get
				{
					return _ReplayData;
				}
				set
				{
					_ReplayData = value;
				}
			}

			public bool MoreFollows
			{
				get
				{
					return _MoreFollows;
				}
				set
				{
					_MoreFollows = value;
				}
			}

			public UInt32 Index
			{
				get
				{
					return _Index;
				}
				set
				{
					_Index = value;
				}
			}

			public UInt32 NumObjectDescriptions
			{
				get
				{
					return _NumObjectDescriptions;
				}
				set
				{
					_NumObjectDescriptions = value;
				}
			}

		}

	}
}

namespace DeviceDriver.Types
{
    //****************************************************************************************
    // IAttributeValueBase
    //****************************************************************************************

    public class CAttributeValueBase : IAttributeValueBase,ICloneable
    {
        protected static readonly ILog log = LogManager.GetLogger(typeof(CAttributeValueBase));
        
        /// <summary>
        /// Protected, so only derived value classes create instances; the base class holds no data
        /// of its own.
        /// </summary>
        protected CAttributeValueBase()
        {
        }

        public virtual object Clone()
        {
            // MemberwiseClone copies every field by value, so arrays and other reference fields
            // are shared with the copy at this point.
            object ObjCopy;
            ObjCopy = MemberwiseClone();
            // Runs on the original, not on the copy. An override that replaces a reference field
            // gives the original a fresh object while the copy keeps the one shared at copy time,
            // so the two stop sharing either way.
            RefClone();
            return ObjCopy;
        }

        protected virtual void RefClone()
        {
            return;
        }

        /// <summary>
        /// Fixed size of two uint values, 2 × 4 = 8 bytes, independent of the derived type.
        /// </summary>
        internal int getSizeNetto()
        {
            return 2 * sizeof(uint);
        }
    }
    //****************************************************************************************

    // IAttrValueSingleValueBase 

    //****************************************************************************************

    public abstract class CAttrValueSingleValueBase : CAttributeValueBase, IAttrVariableType, IAttrValueSingleValueBase
    {
        /// <summary>
        /// Each single-value subclass boxes its stored field here. GetValueString returns the
        /// field's ToString, so enums give their member name and numbers their decimal text.
        /// </summary>
        public abstract System.ValueType GetValueAnyType();
        public abstract string GetValueString();
        protected override void RefClone()
        {
            return;
        }

        public Int16 GetEnumerators() 
        {
            CDeviceDriver.Fail("not implemented", log); return 0; 
        }

        public virtual Int32 GetByteSize() 
        { 
            CDeviceDriver.Fail("not implemented", log); return 0; 
        }

        public Int16 GetRanges()
        {
            CDeviceDriver.Fail("not implemented", log); return 0; 
        }
        /// <summary>
        /// Declared virtual with the same signature as object.GetType, so it hides rather than
        /// overrides it. Subclass overrides returning an interface type are seen only through a
        /// CAttrValueSingleValueBase or derived reference; a call through an object or interface
        /// reference still gets the runtime class.
        /// </summary>
        public virtual System.Type GetType()
        {
            CDeviceDriver.Fail("not implemented", log);
            return base.GetType(); 
        }

        /// <summary>
        /// Overridden by the Enum and BitEnum classes, which return EnumT or BitEnumT; the plain
        /// unsigned integer classes keep this version.
        /// </summary>
        public virtual tParamType GetBaseType()
        {
            CDeviceDriver.Fail("not implemented", log);
            return default(tParamType);
        }
    };
    //****************************************************************************************
    //
    // CAttrValueAccessType__________________________________________________________________
    public class CAttrValueAccessType : CAttrValueSingleValueBase, IAttrValueAccessType
    {
        /// <summary>
        /// Plain enum value; RefClone has nothing to detach because the field is a value type.
        /// </summary>
        internal eAccessType value;

        protected override void RefClone()
        {
            return;
        }

        /// <summary>
        /// Private, so every instance must be built through the internal constructor with an
        /// explicit access type.
        /// </summary>
        private CAttrValueAccessType()
        {
        }

        internal CAttrValueAccessType(eAccessType newvalue)
        {
            value = newvalue;
        }

        public eAccessType GetValue()
        {
            return value;
        }

        /// <summary>
        /// Boxes the enum; unboxing the result needs the eAccessType type, not its underlying
        /// integer type.
        /// </summary>
        public override System.ValueType GetValueAnyType()
        {
            return value;
        }

        /// <summary>
        /// Reports the interface type so callers can branch on the kind of attribute value instead
        /// of on the concrete class.
        /// </summary>
        public override System.Type GetType()
        {
            return typeof(IAttrValueAccessType);
        }

        public override string GetValueString()
        {
            return (value.ToString());
        }
    }
    //****************************************************************************************
    //
    // CAttrValueActions__________________________________________________________________

    // Note: the order of actions here is important. If you change this order, also change the item indices.
    internal struct tActionItem_const
    {
        /// <summary>
        /// The action's method name and its TLO id. The position of each entry in allActions_const
        /// is what the eActionsFirstIdx values point at.
        /// </summary>
        internal string name;
        internal Int16 tlo_id;

        internal tActionItem_const(string name, Int16 tlo_id)
        {
            this.name = name;
            this.tlo_id = tlo_id;
        }
    }

    /// <summary>
    /// Holds one flag word per list item. The array length is the item count, and all item indexes
    /// below are positions in it.
    /// </summary>
    public class CAttrValueListValueBase : CAttributeValueBase, IAttrValueListValueBase
    {
         /// <summary>
         /// Set by derived constructors, for example CAttrValueActions; it must be non-null before
         /// any member here runs, including RefClone.
         /// </summary>
         internal tListItemFlags[] myFlags;

        protected override void RefClone()
        {
            // Replaces the shared array with its own copy, so flag changes on the clone and on the
            // original no longer affect each other.
            myFlags = (tListItemFlags[])myFlags.Clone();
            base.RefClone();
        }

        public UInt16 GetItemCount()
        {
            // Cast to UInt16, so a list of more than 65535 items would report the length modulo
            // 65536.
            return (UInt16)myFlags.Length;
        }

        public tListItemFlags GetItem_Flags(UInt16 ItemNo, DeviceDriverAccess.IDeviceDriver me, eOnOfflineIdx Status)
        {
            // Reads myFlags directly; an ItemNo at or past the item count throws
            // IndexOutOfRangeException.
            return myFlags[ItemNo];
        }

        /// <summary>
        /// Sets the flags on the items FirstItemNo to LastItemNo, both included.
        /// </summary>
        public void SetItem_Flags(UInt16 FirstItemNo, UInt16 LastItemNo, tListItemFlags Flags)
        {
            // Inclusive range, ORing bits in without clearing others: First 2, Last 4 sets items
            // 2, 3 and 4. Last below First does nothing, and Last at or past the count throws
            // after the earlier items were already changed.
            for (int i = FirstItemNo; i <= LastItemNo; i++)
                myFlags[i] |= Flags;
        }

        public void ResetItem_Flags(tListItemFlags Flags)
        {
            // Clears only the given bits on every item and leaves other bits as they were.
            for (int i = 0; i < myFlags.Length; i++)
                myFlags[i] &= ~Flags;
        }

        public override string ToString()
        {
            // Starts with the type name from object.ToString, then adds one line per item, such as
            // "0: present, editable, " for an item with those two flags; an item with no known
            // flag yields just "0: ".
            string Result = base.ToString() + "\n";
            for (int i = 0; i < myFlags.Length; i++)
            {
                Result = Result + i
                + ": "
            + ((myFlags[i] & tListItemFlags.item_flags_present) != 0 ? "present, " : "")
            + ((myFlags[i] & tListItemFlags.item_flags_unconditioned) != 0 ? "unconditioned," : "")
            + ((myFlags[i] & tListItemFlags.item_flags_hidden) != 0 ? "hidden, " : "")
            + ((myFlags[i] & tListItemFlags.item_flags_editable) != 0 ? "editable, " : "")
            + ((myFlags[i] & tListItemFlags.item_flags_variable) != 0 ? "is a Variable, " : "")
            + ("\n");
                }
            return Result;
        }
    }
/// <summary>
/// Adds per-item lookups of a referenced object's TLO id and name; subclasses decide where those
/// come from, and the kind is derived from the id here.
/// </summary>
public abstract class CAttrValueReferenceList : CAttrValueListValueBase, IAttrValueReferenceList
    {
        public eTLOKind GetItemAttribute_Kind(UInt16 ItemNo)
        {
            Int16 TLO_Id = (Int16)GetItemAttribute_TLOId(ItemNo);
            eTLOKind Result = eTLOKind.HART_TLO_ID_NONE;

            // TLO id 0 means no reference, so the table lookup is skipped and HART_TLO_ID_NONE is
            // returned.
            if (TLO_Id != 0)
                Result = CAttributeIdTable.GetTLOKind(TLO_Id);

            return Result;
        }

        public abstract Int16 GetItemAttribute_TLOId(UInt16 ItemNo);
        public abstract string GetItemAttribute_Name(UInt16 ItemNo);
    }

    /// <summary>
    /// Action list whose items are a consecutive run of entries in allActions_const, starting at
    /// FirstItem and spanning as many entries as the flag array has items.
    /// </summary>
    public class CAttrValueActions : CAttrValueReferenceList
    {
        /// <summary>
        /// Each value is the start position of one attribute's action list in allActions_const. The
        /// gap to the next value is the room that list may use.
        /// </summary>
        internal enum eActionsFirstIdx
        {
            // FFB-DD Data
            attrIdx___resource_block_2_0_PARAM6_BLOCK_ERR_cil_post_read_actions_attr = 0,
            /// <summary>
            /// Implicitly 1. Since the next value is set to 3, this list may span entries 1 and 2,
            /// the two POST_READ methods.
            /// </summary>
            attrIdx_TMT85_sensor_transducer_1_0_PARAM13_PRIMARY_VALUE2_VALUE_cil_post_read_actions_attr,
            /// <summary>
            /// Explicit 3 skips position 2, which belongs to the list starting at 1; the following
            /// values continue implicitly as 4, 5 and so on up to 17.
            /// </summary>
            attrIdx_TMT85_sensor_transducer_1_0_PARAM14_PRIMARY_VALUE_UNIT_cil_post_edit_actions_attr = 3,
            attrIdx_TMT85_sensor_transducer_1_0_PARAM14_PRIMARY_VALUE_UNIT_cil_post_write_actions_attr,
            attrIdx_TMT85_sensor_transducer_1_0_PARAM19_SENSOR_TYPE_cil_post_edit_actions_attr,
            attrIdx_TMT85_sensor_transducer_1_0_PARAM20_SENSOR_CONNECTION_cil_post_edit_actions_attr,
            attrIdx_TMT85_sensor_transducer_1_0_PARAM40_CVD_COEFF_MAX_cil_post_edit_actions_attr,
            attrIdx_TMT85_sensor_transducer_1_0_PARAM41_CVD_COEFF_MIN_cil_post_edit_actions_attr,
            attrIdx_TMT85_sensor_transducer_1_0_PARAM46_POLY_COEFF_MAX_cil_post_edit_actions_attr,
            attrIdx_TMT85_sensor_transducer_1_0_PARAM47_POLY_COEFF_MIN_cil_post_edit_actions_attr,
            attrIdx_TMT85_sensor_transducer_2_0_PARAM14_PRIMARY_VALUE_UNIT_cil_post_edit_actions_attr,
            attrIdx_TMT85_sensor_transducer_2_0_PARAM14_PRIMARY_VALUE_UNIT_cil_post_write_actions_attr,
            attrIdx_TMT85_sensor_transducer_2_0_PARAM19_SENSOR_TYPE_cil_post_edit_actions_attr,
            attrIdx_TMT85_sensor_transducer_2_0_PARAM40_CVD_COEFF_MAX_cil_post_edit_actions_attr,
            attrIdx_TMT85_sensor_transducer_2_0_PARAM41_CVD_COEFF_MIN_cil_post_edit_actions_attr,
            attrIdx_TMT85_sensor_transducer_2_0_PARAM46_POLY_COEFF_MAX_cil_post_edit_actions_attr,
            attrIdx_TMT85_sensor_transducer_2_0_PARAM47_POLY_COEFF_MIN_cil_post_edit_actions_attr,

            /// <summary>
            /// Implicitly 18, followed by explicit 21 and 23, so the list starting here may use
            /// entries 18 to 20, the one at 21 entries 21 and 22, and the one at 23 entries 23 and
            /// 24.
            /// </summary>
            attrIdx___DDC_addons_0_MENU2___DDC__download_menu_cil_pre_edit_actions_attr,
            attrIdx___DDC_addons_0_MENU2___DDC__download_menu_cil_post_edit_actions_attr = 21,
            attrIdx___DDC_addons_0_MENU3___DDC__upload_menu_cil_post_edit_actions_attr = 23,

            /// <summary>
            /// Equals the number of entries in allActions_const, 25, so valid positions run from 0
            /// to 24.
            /// </summary>
            ActionItemListMaxIdx = 25
        }     
        
        /// <summary>
        /// Start position in allActions_const. Item n of this list is table entry FirstItem + n.
        /// </summary>
        internal readonly eActionsFirstIdx FirstItem;

        /// <summary>
        /// Order matters: the eActionsFirstIdx values are positions in this array, so inserting or
        /// moving an entry shifts every list that starts after it.
        /// </summary>
        internal static readonly tActionItem_const[] allActions_const =
        {
            // FFB-DD Data
        new tActionItem_const("__RESOURCE_BLOCK_2.0.METHOD.GET_SIMULATION_FROM_BLOCKERROR", 101),
        new tActionItem_const("TMT85_SENSOR_TRANSDUCER_1.0.METHOD.POST_READ_ACTUAL_STATUS_NUMBER", 122),
        new tActionItem_const("TMT85_SENSOR_TRANSDUCER_1.0.METHOD.POST_READ_LOCKING_STATUS", 123),
        new tActionItem_const("TMT85_SENSOR_TRANSDUCER_1.0.METHOD.METHOD_CONVERT_UNIT_RELATED_VALUES_OFFLINE", 115),
        new tActionItem_const("TMT85_SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_WRITE_PV_UNIT", 113),
        new tActionItem_const("TMT85_SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_EDIT_SENSOR_TYPE", 116),
        new tActionItem_const("TMT85_SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_EDIT_SENSOR_CONNECTION_1", 117),
        new tActionItem_const("TMT85_SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_CVD_MAX", 118),
        new tActionItem_const("TMT85_SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_CVD_MIN", 119),
        new tActionItem_const("TMT85_SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_POLY_MAX", 120),
        new tActionItem_const("TMT85_SENSOR_TRANSDUCER_1.0.METHOD.POST_EDIT_POLY_MIN", 121),
        new tActionItem_const("TMT85_SENSOR_TRANSDUCER_2.0.METHOD.METHOD_CONVERT_UNIT_RELATED_VALUES_OFFLINE", 136),
        new tActionItem_const("TMT85_SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POST_WRITE_PV_UNIT", 134),
        new tActionItem_const("TMT85_SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POST_EDIT_SENSOR_TYPE", 137),
        new tActionItem_const("TMT85_SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_CVD_MAX", 138),
        new tActionItem_const("TMT85_SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_CVD_MIN", 139),
        new tActionItem_const("TMT85_SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_POLY_MAX", 140),
        new tActionItem_const("TMT85_SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_POLY_MIN", 141),

        new tActionItem_const("__RESOURCE_BLOCK_2.0.METHOD.CHECKHARDWARELOCK",102),
        new tActionItem_const("__DDC_ADDONS.0.METHOD.__DDC__METHOD_DOWNLOAD_SET_DEVICE_OUT_OF_SERVICE",163),
        new tActionItem_const("DTMOBJECTS.0.METHOD.SETDOWNLOADACTIVE",160),
        new tActionItem_const("DTMOBJECTS.0.METHOD.DOWNLOADSENDPARAMETERS",162),
        new tActionItem_const("DTMOBJECTS.0.METHOD.SETDOWNLOADINACTIVE",161),
        new tActionItem_const("TMT85_SENSOR_TRANSDUCER_1.0.METHOD.METHOD_COPY_UPLOAD_UNIT_TO_SAVE_UNIT",114),
        new tActionItem_const("TMT85_SENSOR_TRANSDUCER_2.0.METHOD.METHOD_COPY_UPLOAD_UNIT_TO_SAVE_UNIT",135)

            
        };

        protected override void RefClone()
        {
            base.RefClone();
        }

        /// <summary>
        /// Size sets the item count through the flag array, with all flags zero. FirstItem + Size
        /// must not exceed 25, or lookups of the last items run past the table.
        /// </summary>
        internal CAttrValueActions(eActionsFirstIdx FirstItem, UInt16 Size)
        {
            this.FirstItem = FirstItem;
            myFlags = new tListItemFlags[Size];
        }

        public override Int16 GetItemAttribute_TLOId(UInt16 ItemNo)
        {
            // Example: FirstItem 21 and ItemNo 1 read entry 22, the SETDOWNLOADINACTIVE entry,
            // with tlo_id 161. ItemNo is not checked against the list size, only against the table
            // bounds.
            return allActions_const[(int)FirstItem + ItemNo].tlo_id;
        }

        public override string GetItemAttribute_Name(UInt16 ItemNo)
        {
            return allActions_const[(int)FirstItem + ItemNo].name;
        }
    }
    // CAttrValueActions___________________________________________________________________
    //
    public class CAttrValueUnsignedInteger1 : CAttrValueSingleValueBase, IAttrValueUnsignedInteger1, IParamValue
    {
        /// <summary>
        /// Protected so the Enum1 and BitEnum1 subclasses share this storage and byte encoding.
        /// </summary>
        protected byte m_value;

        protected override void RefClone()
        {
            return;
        }

        internal CAttrValueUnsignedInteger1()
        {
            m_value = 0;
        }

        internal CAttrValueUnsignedInteger1(byte newValue)
        {
            m_value = newValue;
        }

        internal byte value
        {
            get { return m_value; }
            set { m_value = value; }
        }

        /// <summary>
        /// Used by SetValueBytes to advance the cursor; every numeric class reports the number of
        /// bytes it reads and writes.
        /// </summary>
        public int ByteSize
        {
            get { return 1; }
        }

        /// <summary>
        /// FF encodes the value big-endian in ByteSize bytes.
        /// </summary>
        public byte[] GetValueBytes()
        {
            return new byte[] { value };
        }

        /// <summary>
        /// Reads one byte at pos and moves pos past it, so a caller can decode consecutive values
        /// from one buffer with the same cursor. A pos at or past the end throws
        /// IndexOutOfRangeException.
        /// </summary>
        public void SetValueBytes(byte[] data, ref int pos)
        {
            value = data[pos];
            pos += ByteSize;
        }

        public byte GetValue()
        {
            return value;
        }

        public override System.ValueType GetValueAnyType()
        {
            return value;
        }

        public override System.Type GetType()
        {
            return typeof(IAttrValueUnsignedInteger1);
        }

        public override string GetValueString()
        {
            return (value.ToString());
        }
    }
    //****************************************************************************************
    //
    // CAttrValueBitEnum1__________________________________________________________________
    public class CAttrValueBitEnum1 : CAttrValueUnsignedInteger1, IAttrValueBitEnum1
    {
        protected override void RefClone()
        {
            return;
        }

        internal CAttrValueBitEnum1()
        {
        }
        internal CAttrValueBitEnum1(byte newValue)
            : base(newValue)
        {
        }

        /// <summary>
        /// Shares the one-byte storage and encoding of CAttrValueUnsignedInteger1 and differs only
        /// in the reported base type and interface type.
        /// </summary>
        public override tParamType GetBaseType()
        {
            return tParamType.BitEnumT;
        }

        public override System.Type GetType()
        {
            return typeof(IAttrValueBitEnum1);
        }
    }
    //****************************************************************************************
    //
    // CAttrValueUnsignedInteger2__________________________________________________________
    public class CAttrValueUnsignedInteger2 : CAttrValueSingleValueBase, IAttrValueUnsignedInteger2, IParamValue
    {
        /// <summary>
        /// Protected so the Enum2 and BitEnum2 subclasses share this storage and byte encoding.
        /// </summary>
        protected ushort m_value;

        protected override void RefClone()
        {
            return;
        }

        internal CAttrValueUnsignedInteger2()
        {
            m_value = 0;
        }

        internal CAttrValueUnsignedInteger2(ushort newValue)
        {
            m_value = newValue;
        }

        internal ushort value
        {
            get { return m_value; }
            set { m_value = value; }
        }

        public int ByteSize
        {
            get { return 2; }
        }

        public byte[] GetValueBytes()
        {
            // Big-endian: 0x1234 gives { 0x12, 0x34 }.
            return new byte[] { (byte)(value >> 8), (byte)value };
        }

        public void SetValueBytes(byte[] data, ref int pos)
        {
            // Inverse of GetValueBytes: bytes 0x12, 0x34 at pos give 0x1234, then pos moves on by
            // 2. It needs two bytes from pos on.
            value = (ushort)((data[pos] << 8) | data[pos + 1]);
            pos += ByteSize;
        }

        public ushort GetValue()
        {
            return value;
        }

        public override System.ValueType GetValueAnyType()
        {
            return value;
        }

        public override System.Type GetType()
        {
            return typeof(IAttrValueUnsignedInteger2);
        }

        public override string GetValueString()
        {
            return value.ToString();
        }
    }
    //****************************************************************************************
    //
    // CAttrValueBitEnum2__________________________________________________________________
    public class CAttrValueBitEnum2 : CAttrValueUnsignedInteger2, IAttrValueBitEnum2
    {
        protected override void RefClone()
        {
            return;
        }

        internal CAttrValueBitEnum2()
        {
        }
        internal CAttrValueBitEnum2(ushort newValue)
            : base(newValue)
        {
        }

        public override tParamType GetBaseType()
        {
            return tParamType.BitEnumT;
        }

        public override System.Type GetType()
        {
            return typeof(IAttrValueBitEnum2);
        }
    }
    //****************************************************************************************
    //
    // CAttrValueUnsignedInteger3__________________________________________________________
    public class CAttrValueUnsignedInteger3 : CAttrValueSingleValueBase, IAttrValueUnsignedInteger3, IParamValue
    {
        /// <summary>
        /// Stored in 32 bits, but only the low 24 bits take part in the byte encoding.
        /// </summary>
        protected UInt32 m_value;

        protected override void RefClone()
        {
            return;
        }

        internal CAttrValueUnsignedInteger3()
        {
            m_value = 0;
        }
        internal CAttrValueUnsignedInteger3(UInt32 newValue)
        {
            m_value = newValue;
        }

        internal UInt32 value
        {
            get { return m_value; }
            set { m_value = value; }
        }

        public int ByteSize
        {
            get { return 3; }
        }

        public byte[] GetValueBytes()
        {
            // Writes the low three bytes, most significant first: 0x0A0B0C gives { 0x0A, 0x0B,
            // 0x0C }. A value such as 0x01ABCDEF loses its top byte and encodes as { 0xAB, 0xCD,
            // 0xEF }.
            return new byte[] { (byte)(value >> 16), (byte)(value >> 8), (byte)value };
        }

        public void SetValueBytes(byte[] data, ref int pos)
        {
            // Assembles three bytes big-endian, so a decoded value is never above 0xFFFFFF; pos
            // then moves on by 3.
            value = (UInt32)((data[pos] << 16) | (data[pos + 1] << 8) | data[pos + 2]);
            pos += ByteSize;
        }

        public UInt32 GetValue()
        {
            return value;
        }

        public override System.ValueType GetValueAnyType()
        {
            return value;
        }

        public override System.Type GetType()
        {
            return typeof(IAttrValueUnsignedInteger3);
        }

        public override string GetValueString()
        {
            return value.ToString();
        }
    }
    //****************************************************************************************
    //
    // CAttrValueBitEnum3__________________________________________________________________
    public class CAttrValueBitEnum3 : CAttrValueUnsignedInteger3, IAttrValueBitEnum3
    {
        protected override void RefClone()
        {
            return;
        }

        internal CAttrValueBitEnum3()
        {
        }
        internal CAttrValueBitEnum3(UInt32 newValue)
            : base(newValue)
        {
        }

        public override tParamType GetBaseType()
        {
            return tParamType.BitEnumT;
        }

        public override System.Type GetType()
        {
            return typeof(IAttrValueBitEnum3);
        }
    }
    //****************************************************************************************
    //
    // CAttrValueUnsignedInteger4__________________________________________________________



    public class CAttrValueUnsignedInteger4 : CAttrValueSingleValueBase, IAttrValueUnsignedInteger4, IParamValue
    {
        protected UInt32 m_value;

        protected override void RefClone()
        {
            return;
        }

        internal CAttrValueUnsignedInteger4()
        {
            m_value = 0;
        }
        internal CAttrValueUnsignedInteger4(uint newValue)
        {
            m_value = newValue;
        }

        internal UInt32 value
        {
            get { return m_value; }
            set { m_value = value; }
        }

        public int ByteSize
        {
            get { return 4; }
        }

        public byte[] GetValueBytes()
        {
            // Big-endian: 0x11223344 gives { 0x11, 0x22, 0x33, 0x44 }.
            return new byte[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value };
        }

        public void SetValueBytes(byte[] data, ref int pos)
        {
            // The shift by 24 is done in int, so a first byte of 0x80 or more makes a negative
            // int. Under default unchecked arithmetic the cast to UInt32 keeps the bit pattern: FF
            // 00 00 00 gives 0xFF000000.
            value = (UInt32)((data[pos] << 24) | (data[pos + 1] << 16) | (data[pos + 2] << 8) | data[pos + 3]);
            pos += ByteSize;
        }

        public uint GetValue()
        {
            return value;
        }

        public override System.ValueType GetValueAnyType()
        {
            return value;
        }

        public override System.Type GetType()
        {
            return typeof(IAttrValueUnsignedInteger4);
        }

        public override string GetValueString()
        {
            return value.ToString();
        }
    }
    //****************************************************************************************
    //
    // CAttrValueBitEnum4__________________________________________________________________
    public class CAttrValueBitEnum4 : CAttrValueUnsignedInteger4, IAttrValueBitEnum4
    {
        protected override void RefClone()
        {
            return;
        }

        internal CAttrValueBitEnum4()
        {
        }
        internal CAttrValueBitEnum4(uint newValue)
            : base(newValue)
        {
        }

        public override tParamType GetBaseType()
        {
            return tParamType.BitEnumT;
        }

        public override System.Type GetType()
        {
            return typeof(IAttrValueBitEnum4);
        }
    }
    // CAttrValueBlockType__________________________________________________________________
    public class CAttrValueBlockType : CAttrValueSingleValueBase, IAttrValueBlockType
    {
        /// <summary>
        /// Block type enum with no reference fields, so a shallow clone is a full copy; the private
        /// constructor forces a value at creation.
        /// </summary>
        internal eBlockType value;

        protected override void RefClone()
        {
            return;
        }

        private CAttrValueBlockType()
        {
        }

        internal CAttrValueBlockType(eBlockType newBlockType)
        {
            value = newBlockType;
        }

        public eBlockType GetValue()
        {
            return value;
        }

        public override System.ValueType GetValueAnyType()
        {
            return value;
        }

        public override System.Type GetType()
        {
            return typeof(IAttrValueBlockType);
        }

        public override string GetValueString()
        {
            return (value.ToString());
        }
    }

    // CAttrValueBoolean_________________ ___________________________________________________


    public class CAttrValueBoolean : CAttrValueSingleValueBase, IAttrValueBoolean
    {
        /// <summary>
        /// Boolean value that is boxed by GetValueAnyType and rendered as "True" or "False" by
        /// GetValueString.
        /// </summary>
        internal bool value;

        protected override void RefClone()
        {
            return;
        }

        private CAttrValueBoolean()
        {
        }

        internal CAttrValueBoolean(bool newValue)
        {
            value = newValue;
        }

        public bool GetValue()
        {
            return value;
        }

        public override System.ValueType GetValueAnyType()
        {
            return value;
        }

        public override System.Type GetType()
        {
            return typeof(IAttrValueBoolean);
        }

        public override string GetValueString()
        {
            return value.ToString();
        }
    }
    //****************************************************************************************
    //
    // CAttrValueVarMetClass_________________________________________________________________
    public class CAttrValueVarMetClass : CAttrValueSingleValueBase, IAttrValueClass
    {
        /// <summary>
        /// Class enum value; like the other enum wrappers, it can only be built through the
        /// internal constructor with an explicit value.
        /// </summary>
        internal eVarMetClass value;

        protected override void RefClone()
        {
            return;
        }

        private CAttrValueVarMetClass()
        {
        }

        internal CAttrValueVarMetClass(eVarMetClass newClass)
        {
            value = newClass;
        }

        public eVarMetClass GetValue()
        {
            return value;
        }

        public override System.ValueType GetValueAnyType()
        {
            return value;
        }

        public override System.Type GetType()
        {
            return typeof(IAttrValueClass);
        }

        public override string GetValueString()
        {
            return (value.ToString());
        }
    }
    //****************************************************************************************
    //
    // CAttrValueEnum1______________________________________________________________________
    public class CAttrValueEnum1 : CAttrValueUnsignedInteger1, IAttrValueEnum1
    {
        protected override void RefClone()
        {
            return;
        }

        internal CAttrValueEnum1()
        {
        }

        internal CAttrValueEnum1(byte newValue)
            : base(newValue)
        {
        }

        /// <summary>
        /// Enum1 uses the same one-byte encoding as CAttrValueUnsignedInteger1 and reports EnumT,
        /// which separates it from BitEnum1 sharing the same base.
        /// </summary>
        public override tParamType GetBaseType()
        {
            return tParamType.EnumT;
        }

        public override System.Type GetType()
        {
            return typeof(IAttrValueEnum1);
        }
    }
    //****************************************************************************************
    //
    // CAttrValueEnum2______________________________________________________________________
    public class CAttrValueEnum2 : CAttrValueUnsignedInteger2, IAttrValueEnum2
    {
        protected override void RefClone()
        {
            return;
        }

        internal CAttrValueEnum2()
        {
        }

        internal CAttrValueEnum2(ushort newValue)
            : base(newValue)
        {
        }

        /// <summary>
        /// Two-byte big-endian encoding from CAttrValueUnsignedInteger2, marked EnumT.
        /// </summary>
        public override tParamType GetBaseType()
        {
            return tParamType.EnumT;
        }

        public override System.Type GetType()
        {
            return typeof(IAttrValueEnum2);
        }
    }
    //****************************************************************************************
    //
    // CAttrValueEnum3______________________________________________________________________
    public class CAttrValueEnum3 : CAttrValueUnsignedInteger3, IAttrValueEnum3
    {
        protected override void RefClone()
        {
            return;
        }

        internal CAttrValueEnum3()
        {
        }
        internal CAttrValueEnum3(uint newValue)
            : base(newValue)
        {
        }

        /// <summary>
        /// Three-byte encoding from CAttrValueUnsignedInteger3, so only values up to 0xFFFFFF
        /// survive a round trip.
        /// </summary>
        public override tParamType GetBaseType()
        {
            return tParamType.EnumT;
        }

        public override System.Type GetType()
        {
            return typeof(IAttrValueEnum3);
        }
    }
    //****************************************************************************************
    //
    // CAttrValueEnum4______________________________________________________________________
    public class CAttrValueEnum4 : CAttrValueUnsignedInteger4, IAttrValueEnum4
    {
        protected override void RefClone()
        {
            return;
        }

        internal CAttrValueEnum4()
        {
        }
        internal CAttrValueEnum4(uint newValue)
            : base(newValue)
        {
        }

        /// <summary>
        /// Four-byte big-endian encoding from CAttrValueUnsignedInteger4, marked EnumT.
        /// </summary>
        public override tParamType GetBaseType()
        {
            return tParamType.EnumT;
        }

        public override System.Type GetType()
        {
            return typeof(IAttrValueEnum4);
        }
    }
}
