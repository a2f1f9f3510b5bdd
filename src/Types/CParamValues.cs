/*
 * Holds the values of device parameters and attributes and turns them into their FF wire form.
 * Each class keeps one value in a field: GetValueAnyType gives it boxed, and GetValueString gives
 * it as text. The classes that also implement IParamValue turn that value into big-endian bytes
 * and back. Because SetValueBytes moves pos past what it read, a caller can decode the values of
 * one reply one after another.
 */
using System;
using System.Buffers.Binary;
using Types;

namespace DeviceDriver.Types
{
    /// <summary>
    /// A parameter value as it travels to and from the device: FF encoding, big-endian.
    /// </summary>
    public interface IParamValue
    {
        /// <summary>
        /// Gives a new array holding exactly the encoded bytes of one value.
        /// </summary>
        byte[] GetValueBytes();
        /// <summary>
        /// Reads one value starting at data[pos] and advances pos by the number of bytes it used,
        /// e.g. 4 for a signed integer of four bytes, so the next value starts where this one
        /// ended.
        /// </summary>
        void SetValueBytes(byte[] data, ref int pos);
    }

    public interface IParamValueString : IParamValue
    {
        /// <summary>
        /// Gives the text itself, where GetValueString on the classes below may give a number.
        /// </summary>
        string GetValue();
    }

    /// <summary>
    /// Bit 7 of a mode is out of service; the generated code names that bit after other things.
    /// </summary>
    internal enum eBitEnum
    {
        eBitEnum_LOCAL_WRITE_LOCK = 7
    }

    /// <summary>
    /// 0x80 is the same bit 7 that eBitEnum names.
    /// </summary>
    internal enum eFF_BitEnum__analog_input_block_4_SECTNUM_5_0_ACTUAL
    {
        TARGET = 0x80
    }

    internal enum eFF_BitEnum__analog_input_block_5_SECTNUM_5_0_ACTUAL
    {
        TARGET = 0x80
    }

    public class CAttrValueHandling : CAttrValueSingleValueBase
    {
        /// <summary>
        /// Only the numbers 1 and 3 occur here, each under many alias names.
        /// </summary>
        internal eHandling value;

        protected override void RefClone()
        {
            return;
        }

        public override System.ValueType GetValueAnyType()
        {
            return value;
        }

        public override string GetValueString()
        {
            // Printed as a number because every eHandling value has many aliases, and
            // Enum.ToString could return any one of them.
            return ((int)value).ToString();
        }
    }

    /// <summary>
    /// Holds the id of a text; GetValue gives the text itself.
    /// </summary>
    public class CAttrValueStringId : CAttrValueSingleValueBase
    {
        /// <summary>
        /// An index into allStrings_const; GetValue throws IndexOutOfRangeException for an id past
        /// its end.
        /// </summary>
        internal ushort value;

        /// <summary>
        /// Id 0 is the empty text. The units come first, in the order of the unit lists.
        /// </summary>
        internal static readonly string[] allStrings_const =
        {
            "",
            "K", "°C", "°F", "°R", "%", "mV", "Ohm",
            "Identification check passed",
            "Wrong manufacturer",
            "Wrong device type",
            "Wrong device revision",
            "Device could not be identified",
            "Identification check is off"
        };

        internal CAttrValueStringId(ushort newValue)
        {
            value = newValue;
        }

        protected override void RefClone()
        {
            return;
        }

        public string GetValue()
        {
            return allStrings_const[value];
        }

        public override System.ValueType GetValueAnyType()
        {
            // Gives the id, not the text; the text comes from GetValueString.
            return value;
        }

        public override string GetValueString()
        {
            return GetValue();
        }
    }

    public class CAttrValueSignedInteger1 : CAttrValueSingleValueBase, IParamValue
    {
        internal sbyte value;
        protected override void RefClone() { return; }
        public override System.ValueType GetValueAnyType() { return value; }
        public override string GetValueString() { return value.ToString(); }
        /// <summary>
        /// The cast keeps the two's-complement bits, so -1 goes out as 0xFF.
        /// </summary>
        public byte[] GetValueBytes() { return new byte[] { (byte)value }; }
        public void SetValueBytes(byte[] data, ref int pos) { value = (sbyte)data[pos]; pos += 1; }
    }

    public class CAttrValueSignedInteger2 : CAttrValueSingleValueBase, IParamValue
    {
        internal short value;
        protected override void RefClone() { return; }
        public override System.ValueType GetValueAnyType() { return value; }
        public override string GetValueString() { return value.ToString(); }
        /// <summary>
        /// Writes the high byte first, so -2 becomes FF FE.
        /// </summary>
        public byte[] GetValueBytes() { return new byte[] { (byte)(value >> 8), (byte)value }; }
        public void SetValueBytes(byte[] data, ref int pos) { value = BinaryPrimitives.ReadInt16BigEndian(data.AsSpan(pos)); pos += 2; }
    }

    public class CAttrValueSignedInteger3 : CAttrValueSingleValueBase, IParamValue
    {
        internal int value;
        protected override void RefClone() { return; }
        public override System.ValueType GetValueAnyType() { return value; }
        public override string GetValueString() { return value.ToString(); }
        /// <summary>
        /// Only the low three bytes are sent, so -2 becomes FF FF FE and anything outside 24 bits
        /// loses its top byte.
        /// </summary>
        public byte[] GetValueBytes() { return new byte[] { (byte)(value >> 16), (byte)(value >> 8), (byte)value }; }
        /// <summary>
        /// The sbyte cast sign-extends the high byte: FF FF FE gives (-1 &lt;&lt; 16) | 0xFF00 |
        /// 0xFE = -2, and 00 00 05 gives 5.
        /// </summary>
        public void SetValueBytes(byte[] data, ref int pos) { value = ((sbyte)data[pos] << 16) | (data[pos + 1] << 8) | data[pos + 2]; pos += 3; }
    }

    public class CAttrValueSignedInteger4 : CAttrValueSingleValueBase, IParamValue
    {
        internal int value;
        protected override void RefClone() { return; }
        public override System.ValueType GetValueAnyType() { return value; }
        public override string GetValueString() { return value.ToString(); }
        public byte[] GetValueBytes() { byte[] b = new byte[4]; BinaryPrimitives.WriteInt32BigEndian(b, value); return b; }
        public void SetValueBytes(byte[] data, ref int pos) { value = BinaryPrimitives.ReadInt32BigEndian(data.AsSpan(pos)); pos += 4; }
    }

    public class CAttrValueReal4 : CAttrValueSingleValueBase
    {
        internal float value;
        protected override void RefClone() { return; }
        public float GetValue() { return value; }
        public override System.ValueType GetValueAnyType() { return value; }
        /// <summary>
        /// The invariant culture always writes a dot as the decimal point, e.g. 373.15 and never
        /// 373,15.
        /// </summary>
        public override string GetValueString() { return value.ToString(System.Globalization.CultureInfo.InvariantCulture); }
    }

    public class CAttrValueReal8 : CAttrValueSingleValueBase
    {
        internal double value;
        protected override void RefClone() { return; }
        public double GetValue() { return value; }
        public override System.ValueType GetValueAnyType() { return value; }
        public override string GetValueString() { return value.ToString(System.Globalization.CultureInfo.InvariantCulture); }
    }

    /// <summary>
    /// An FF Float parameter: IEEE 754 single, big-endian.
    /// </summary>
    public class CParamValueReal4 : CAttrValueReal4, IParamValue
    {
        /// <summary>
        /// Adds the wire form to CAttrValueReal4; WriteSingleBigEndian stores the IEEE bits with
        /// the most significant byte first.
        /// </summary>
        public byte[] GetValueBytes() { byte[] b = new byte[4]; BinaryPrimitives.WriteSingleBigEndian(b, value); return b; }
        public void SetValueBytes(byte[] data, ref int pos) { value = BinaryPrimitives.ReadSingleBigEndian(data.AsSpan(pos)); pos += 4; }
    }

    public class CParamValueReal8 : CAttrValueReal8, IParamValue
    {
        public byte[] GetValueBytes() { byte[] b = new byte[8]; BinaryPrimitives.WriteDoubleBigEndian(b, value); return b; }
        public void SetValueBytes(byte[] data, ref int pos) { value = BinaryPrimitives.ReadDoubleBigEndian(data.AsSpan(pos)); pos += 8; }
    }

    /// <summary>
    /// A visible string in windows-1252. A device string has a fixed length and is padded with
    /// blanks; a local string (length 0) takes what it is given.
    /// </summary>
    public class CParamValueString : CAttrValueSingleValueBase, IParamValueString
    {
        private string m_value = "";
        /// <summary>
        /// A length of 0 marks a local string; any other length is the fixed byte count the device
        /// uses.
        /// </summary>
        private readonly int m_Length;

        internal CParamValueString(int length)
        {
            m_Length = length;
        }

        protected override void RefClone() { return; }

        public void AssignString(string newValue)
        {
            // A null input is stored as an empty text, so GetValue never returns null.
            m_value = newValue ?? "";
        }

        public string GetValue()
        {
            return m_value;
        }

        /// <summary>
        /// A string is no value type, so there is none to give.
        /// </summary>
        public override System.ValueType GetValueAnyType()
        {
            return null;
        }

        public override string GetValueString()
        {
            return m_value;
        }

        public byte[] GetValueBytes()
        {
            // The text is encoded before padding, so the length limit counts encoded bytes, not
            // characters.
            byte[] text = CDeviceDriver.ConvertStringToByteArray(m_value);
            if (m_Length == 0)
                return text;
            // For a fixed length the text is cut off or filled with blanks: with length 8, "TT01"
            // goes out as "TT01" plus four blanks, and 10 bytes of text go out as their first 8.
            byte[] data = new byte[m_Length];
            for (int i = 0; i < m_Length; i++)
                data[i] = i < text.Length ? text[i] : (byte)' ';
            return data;
        }

        public void SetValueBytes(byte[] data, ref int pos)
        {
            // A local string takes every byte from pos to the end of data, so it has to be the
            // last value in the buffer.
            int length = m_Length == 0 ? data.Length - pos : m_Length;
            byte[] text = new byte[length];
            Array.Copy(data, pos, text, 0, length);
            // Removing the trailing blanks undoes the padding, so "TT01" written with length 8
            // reads back as "TT01"; blanks the text itself ended in are removed as well.
            m_value = CDeviceDriver.ConvertByteArrayToString(text).TrimEnd(' ');
            pos += length;
        }
    }

    // The date and time classes: the builtins test for them, but no parameter of this device
    // description has such a type, so none is ever created.
    public class CParamValueDate : CAttributeValueBase { }
    public class CParamValueDateTime : CAttributeValueBase { }
    public class CParamValueDuration : CAttributeValueBase { }
    public class CParamValueTime : CAttributeValueBase { }
    public class CParamValueTimeValue : CAttributeValueBase { }
}
