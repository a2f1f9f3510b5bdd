using System;
using System.Globalization;
using log4net;
using SDKFFPROTOCOLLib;
using Types;
using DeviceDriver.Types;
using DeviceDriver.AttributeComputation;
using DeviceDriver.SDKFFProtocolLib;

namespace DeviceDriver
{
    /// <summary>
    /// A parameter: its "BLOCK.n.PARAM" name, DD item id (= TLO id), value class (size for a
    /// string), FF address (index 0: local to the driver), device access, default value, its
    /// value attribute and its unit attribute (0 when none applies).
    /// </summary>
    internal struct tParam_const
    {
        internal readonly string name;
        internal readonly short tlo_id;
        internal readonly Type type;
        internal readonly int size;
        internal readonly uint index;
        internal readonly uint subindex;
        internal readonly bool readOnly;
        internal readonly object initial;
        internal readonly eAttributeIdx value_attr;
        internal readonly eAttributeIdx unit_attr;

        internal tParam_const(string name, short tlo_id, Type type, int size, uint index, uint subindex, bool readOnly, object initial, eAttributeIdx value_attr, eAttributeIdx unit_attr)
        {
            this.name = name;
            this.tlo_id = tlo_id;
            this.type = type;
            this.size = size;
            this.index = index;
            this.subindex = subindex;
            this.readOnly = readOnly;
            this.initial = initial;
            this.value_attr = value_attr;
            this.unit_attr = unit_attr;
        }
    }

    /// <summary>
    /// The device interaction: the online and offline value of every parameter, and the FMS
    /// services that bring the online values to and from the device over the fieldbus channel.
    /// Every change is handed up to the attribute computation.
    /// </summary>
    public partial class CDeviceInteraction : CProducerConsumer
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(CDeviceInteraction));

        /// <summary>The transmitter's function block application.</summary>
        private const uint FunctionBlockVfd = 1;

        private readonly ISDKFFChannel m_Channel;
        private readonly IParamValue[][] m_Values;
        private readonly tParamFlags[] m_Flags;
        private readonly uint[] m_ResponseCodes;
        private readonly object m_Lock = new object();

        internal CDeviceInteraction(ISDKFFChannel channel)
            : base(null)
        {
            m_Channel = channel;
            m_Values = new IParamValue[][] { new IParamValue[Param_const.Length], new IParamValue[Param_const.Length] };
            m_Flags = new tParamFlags[Param_const.Length];
            m_ResponseCodes = new uint[Param_const.Length];
            for (int param = 1; param < Param_const.Length; param++)
                foreach (IParamValue[] values in m_Values)
                    values[param] = CreateValue(Param_const[param]);
        }

        /// <summary>
        /// A value object of the parameter's class holding its default.
        /// </summary>
        internal static IParamValue CreateValue(tParam_const param)
        {
            IParamValue value = param.type == typeof(CParamValueString)
                ? new CParamValueString(param.size)
                : (IParamValue)Activator.CreateInstance(param.type, true);
            Assign(value, param.initial);
            return value;
        }

        public override int RefreshMode { get; set; }

        public override bool UpDownloadActive { get; set; }

        internal static void Assign(IParamValue target, object value)
        {
            IFormatProvider invariant = CultureInfo.InvariantCulture;
            switch (target)
            {
                case CAttrValueUnsignedInteger1 u1: u1.value = Convert.ToByte(value, invariant); break;
                case CAttrValueUnsignedInteger2 u2: u2.value = Convert.ToUInt16(value, invariant); break;
                case CAttrValueUnsignedInteger3 u3: u3.value = Convert.ToUInt32(value, invariant); break;
                case CAttrValueUnsignedInteger4 u4: u4.value = Convert.ToUInt32(value, invariant); break;
                case CAttrValueSignedInteger1 s1: s1.value = Convert.ToSByte(value, invariant); break;
                case CAttrValueSignedInteger2 s2: s2.value = Convert.ToInt16(value, invariant); break;
                case CAttrValueSignedInteger3 s3: s3.value = Convert.ToInt32(value, invariant); break;
                case CAttrValueSignedInteger4 s4: s4.value = Convert.ToInt32(value, invariant); break;
                case CParamValueReal4 r4: r4.value = Convert.ToSingle(value, invariant); break;
                case CParamValueReal8 r8: r8.value = Convert.ToDouble(value, invariant); break;
                case CParamValueString s: s.AssignString(Convert.ToString(value, invariant)); break;
            }
        }

        /// <summary>
        /// The value held: the text of a string, else the number.
        /// </summary>
        internal static object ValueOf(IParamValue value)
        {
            return value is IParamValueString text ? text.GetValue() : (object)((IAttrValueSingleValueBase)value).GetValueAnyType();
        }

        public override IParamValue DevParameterGetValue(eParamIdx param, eOnOfflineIdx idx)
        {
            if (t_ParametersRead != null)
                t_ParametersRead.Add(param);
            return m_Values[(int)idx][(int)param];
        }

        public override tParamType DevParameterGetValueType(eParamIdx param)
        {
            return ((CAttrValueSingleValueBase)m_Values[0][(int)param]).GetBaseType();
        }

        public override string DevParameterGetName(eParamIdx param)
        {
            return Param_const[(int)param].name;
        }

        public override short DevParameterGetTLOId(eParamIdx param)
        {
            return Param_const[(int)param].tlo_id;
        }

        public override uint DevParameterGetResponsecode(eParamIdx param)
        {
            return m_ResponseCodes[(int)param];
        }

        public override tParamFlags DevParameterGetFlags(eParamIdx param)
        {
            lock (m_Lock)
                return m_Flags[(int)param];
        }

        public override void DevParameterSetFlags(eParamIdx param, tParamFlags flags)
        {
            lock (m_Lock)
                m_Flags[(int)param] |= flags;
        }

        public override void DevParameterDelFlags(eParamIdx param, tParamFlags flags)
        {
            lock (m_Lock)
                m_Flags[(int)param] &= ~flags;
        }

        /// <summary>
        /// Stores the value. Online, a device parameter that no method dialog is editing is then
        /// written to the device: epSendFINOk when it takes it, epRecWriteErrorResp and the
        /// response code when it refuses, and the online copy keeps what the device holds.
        /// </summary>
        public override void SetValue(eParamIdx param, eOnOfflineIdx idx, object value, object source)
        {
            IParamValue target = m_Values[(int)idx][(int)param];
            lock (m_Lock)
            {
                byte[] previous = target.GetValueBytes();
                Assign(target, value);
                if (idx == eOnOfflineIdx.ONLINE && (m_Flags[(int)param] & tParamFlags._DDS_PF_EDIT_IN_PROGRESS) == 0)
                    Send(param, previous);
            }
            ValueUpdate(param, idx);
        }

        private void Send(eParamIdx param, byte[] previous)
        {
            tParam_const p = Param_const[(int)param];
            if (p.index == 0)
                return;
            CSDKFFFmsWriteIndexRequest request = p.subindex == 0 ? new CSDKFFFmsWriteIndexRequest() : new CSDKFFFmsWriteSubIndexRequest { SubIndex = p.subindex };
            request.VfdHandle = FunctionBlockVfd;
            request.Index = p.index;
            request.RequestData = m_Values[0][(int)param].GetValueBytes();
            m_Flags[(int)param] &= ~(tParamFlags.epSendFINOk | tParamFlags.epRecWriteErrorResp);
            m_Channel.Write(request);
            m_ResponseCodes[(int)param] = request.ErrorCode;
            if (request.ErrorClass == 0)
                m_Flags[(int)param] |= tParamFlags.epSendFINOk;
            else
            {
                m_Flags[(int)param] |= tParamFlags.epRecWriteErrorResp;
                int pos = 0;
                m_Values[0][(int)param].SetValueBytes(previous, ref pos);
                log.Warn(p.name + " not written: " + request.ErrorCode);
            }
        }

        /// <summary>
        /// Invalidates the value. Online it is read again from the device (a local parameter
        /// keeps its value): epReqRemoteOperation while the request runs, then epRecReadReplyResp,
        /// or epRecSilentlyReadErrorResp and the response code. Offline the value goes back to
        /// its default.
        /// </summary>
        public override void Destroy(eParamIdx param, eOnOfflineIdx idx)
        {
            tParam_const p = Param_const[(int)param];
            if (idx != eOnOfflineIdx.ONLINE)
            {
                Assign(m_Values[(int)idx][(int)param], p.initial);
                ValueUpdate(param, idx);
                return;
            }
            lock (m_Lock)
                m_Flags[(int)param] = (m_Flags[(int)param] & ~(tParamFlags.epRecReadReplyResp | tParamFlags.epRecSilentlyReadErrorResp)) | tParamFlags.epReqRemoteOperation;
            ValueUpdate(param, idx);
            tParamFlags reply = tParamFlags.epRecReadReplyResp;
            if (p.index != 0)
            {
                CSDKFFFmsReadSubIndexRequest request = new CSDKFFFmsReadSubIndexRequest { VfdHandle = FunctionBlockVfd, Index = p.index, SubIndex = p.subindex };
                lock (m_Lock)
                {
                    m_Channel.Read(request);
                    m_ResponseCodes[(int)param] = request.ErrorCode;
                    if (request.ErrorClass == 0)
                    {
                        int pos = 0;
                        m_Values[0][(int)param].SetValueBytes(request.ReplyData, ref pos);
                    }
                    else
                        reply = tParamFlags.epRecSilentlyReadErrorResp;
                }
            }
            lock (m_Lock)
                m_Flags[(int)param] = (m_Flags[(int)param] & ~tParamFlags.epReqRemoteOperation) | reply;
            ValueUpdate(param, idx);
        }

        public override void EmitError(string message)
        {
            log.Error(message);
            SDKModule.ErrorMessage(message);
        }

        /// <summary>
        /// Reads every device parameter into the online copy; false when a read failed.
        /// </summary>
        internal bool Upload()
        {
            bool ok = true;
            for (int param = 1; param < Param_const.Length; param++)
                if (Param_const[param].index != 0)
                {
                    Destroy((eParamIdx)param, eOnOfflineIdx.ONLINE);
                    ok &= (DevParameterGetFlags((eParamIdx)param) & tParamFlags.epRecReadReplyResp) != 0;
                }
            return ok;
        }

        /// <summary>
        /// Writes the offline value of every writable device parameter to the device; false when
        /// the device refused one.
        /// </summary>
        internal bool Download()
        {
            bool ok = true;
            for (int param = 1; param < Param_const.Length; param++)
                if (Param_const[param].index != 0 && !Param_const[param].readOnly)
                {
                    lock (m_Lock)
                    {
                        byte[] previous = m_Values[0][param].GetValueBytes();
                        int pos = 0;
                        m_Values[0][param].SetValueBytes(m_Values[1][param].GetValueBytes(), ref pos);
                        Send((eParamIdx)param, previous);
                        ok &= (m_Flags[param] & tParamFlags.epSendFINOk) != 0;
                    }
                    ValueUpdate((eParamIdx)param, eOnOfflineIdx.ONLINE);
                }
            return ok;
        }
    }
}
