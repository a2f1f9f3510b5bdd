using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using log4net;
using SDKFFPROTOCOLLib;
using Types;
using DeviceDriver.Types;
using DeviceDriver.AttributeComputation;
using DeviceDriver.AttributeIdTable;

namespace DeviceDriverAccess
{
    /// <summary>
    /// The device driver as the frame holds it.
    /// </summary>
    public interface IDeviceDriver { }
}

namespace DeviceDriver
{
    /// <summary>
    /// The driver the frame creates on a fieldbus channel. It builds the layers (device
    /// interaction on the channel, attribute computation above it, the SDK module for the
    /// frame's services) and offers the frame its parameters, their attributes and the DD
    /// methods. The method dialog is in the __DDC_ADDONS.0.__DDC__METHODGUI_* parameters.
    /// </summary>
    public class CDeviceDriver : DeviceDriverAccess.IDeviceDriver
    {
        public enum eExecutionMode
        {
            ConstructedNotStartedMode,
            NormalRunningMode,
            IdentCheckMode,
            MethodExecutionMode
        }

        private const string IdentCheck = "__DDC_ADDONS.0.METHOD.__DDC__PERFORMIDENTCHECK";
        private const string IdentCheckResult = "__DDC_ADDONS.0.__DDC__IDENTCHECKRESULT";

        private static readonly ILog log = LogManager.GetLogger(typeof(CDeviceDriver));
        private static readonly Encoding s_Windows1252;

        static CDeviceDriver()
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            s_Windows1252 = Encoding.GetEncoding("windows-1252");
        }

        /// <summary>
        /// Reports what should not happen; the caller goes on.
        /// </summary>
        public static void Fail(string message, ILog log)
        {
            (log ?? CDeviceDriver.log).Error(message);
        }

        public static void Assert(bool condition, string message, ILog log)
        {
            if (!condition)
                Fail(message, log);
        }

        public static byte[] ConvertStringToByteArray(string text)
        {
            return s_Windows1252.GetBytes(text);
        }

        /// <summary>
        /// The text up to the first zero byte.
        /// </summary>
        public static string ConvertByteArrayToString(byte[] data)
        {
            int end = Array.IndexOf(data, (byte)0);
            return s_Windows1252.GetString(data, 0, end < 0 ? data.Length : end);
        }

        private readonly CDeviceInteraction m_DeviceInteraction;
        private readonly CAttributeComputation m_AttributeComputation;

        public CSDKModule SDKModule { get; } = new CSDKModule();

        public CDeviceDriver(ISDKFFChannel channel)
        {
            m_DeviceInteraction = new CDeviceInteraction(channel) { SDKModule = SDKModule };
            m_AttributeComputation = new CAttributeComputation(m_DeviceInteraction) { SDKModule = SDKModule };
            // Both copies start with their units as they are: nothing is written or dropped.
            m_DeviceInteraction.RefreshMode = 1;
            m_DeviceInteraction.UpDownloadActive = true;
            ResolveUnits(eOnOfflineIdx.ONLINE);
            ResolveUnits(eOnOfflineIdx.OFFLINE);
            m_DeviceInteraction.UpDownloadActive = false;
            m_DeviceInteraction.RefreshMode = 0;
        }

        public IEnumerable<string> ParameterNames
        {
            get { return CDeviceInteraction.Param_const.Skip(1).Select(p => p.name); }
        }

        public IEnumerable<string> MethodNames
        {
            get { return CAttributeIdTable.MethodNames; }
        }

        /// <summary>
        /// Checks that the channel leads to the device this driver is for, then uploads it.
        /// </summary>
        public bool Connect()
        {
            SetExecutionMode(eExecutionMode.IdentCheckMode);
            Run(CAttributeIdTable.GetMethodAttribute(IdentCheck), eOnOfflineIdx.ONLINE);
            bool connected = Convert.ToUInt32(ReadParameter(IdentCheckResult, eOnOfflineIdx.ONLINE)) == 1 && Upload();
            SetExecutionMode(connected ? eExecutionMode.NormalRunningMode : eExecutionMode.ConstructedNotStartedMode);
            return connected;
        }

        private void SetExecutionMode(eExecutionMode mode)
        {
            m_AttributeComputation.SetExecutionMode(mode);
            m_DeviceInteraction.SetExecutionMode(mode);
        }

        /// <summary>
        /// Reads every device parameter into the online copy, then runs the upload's actions.
        /// </summary>
        public bool Upload()
        {
            if (!Transfer(m_DeviceInteraction.Upload))
                return false;
            // The online copy now holds the device's dataset.
            m_DeviceInteraction.SetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, eOnOfflineIdx.ONLINE, 1, null);
            return RunActions(eAttributeIdx.attrIdx___DDC_addons_0_MENU3___DDC__upload_menu_cil_post_edit_actions_attr, eOnOfflineIdx.ONLINE);
        }

        /// <summary>
        /// Sends the offline dataset to the device between the download's actions.
        /// </summary>
        public bool Download()
        {
            if (!RunActions(eAttributeIdx.attrIdx___DDC_addons_0_MENU2___DDC__download_menu_cil_pre_edit_actions_attr, eOnOfflineIdx.ONLINE))
                return false;
            bool downloaded = Transfer(m_DeviceInteraction.Download);
            return RunActions(eAttributeIdx.attrIdx___DDC_addons_0_MENU2___DDC__download_menu_cil_post_edit_actions_attr, eOnOfflineIdx.ONLINE) && downloaded;
        }

        /// <summary>
        /// Runs an upload or download; the values arrive in their units, so the unit relations
        /// that follow convert nothing.
        /// </summary>
        private bool Transfer(Func<bool> transfer)
        {
            m_DeviceInteraction.UpDownloadActive = true;
            try
            {
                bool done = transfer();
                ResolveUnits(eOnOfflineIdx.ONLINE);
                return done;
            }
            finally
            {
                m_DeviceInteraction.UpDownloadActive = false;
            }
        }

        /// <summary>
        /// Computes the unit relations, which convert or drop the values in a unit that changed.
        /// </summary>
        private void ResolveUnits(eOnOfflineIdx idx)
        {
            for (int attr = 0; attr < CAttributeComputation.Attribute_const.Length; attr++)
                if (CAttributeComputation.Attribute_const[attr].kind == eAttrKind.Unit)
                    m_AttributeComputation.AttributeGetValue((eAttributeIdx)attr, idx);
        }

        private static eParamIdx Param(string name)
        {
            return CAttributeIdx.ValueAttrIdx2ParamIdx(CAttributeIdTable.GetParameterValueAttribute(name));
        }

        /// <summary>
        /// The value of the parameter named "BLOCK.n.PARAM[.MEMBER]": a number, or the text of a
        /// string. A value in a unit is given in its current unit.
        /// </summary>
        public object ReadParameter(string name, eOnOfflineIdx idx)
        {
            eParamIdx param = Param(name);
            GetUnit(name, idx);
            return CDeviceInteraction.ValueOf(m_DeviceInteraction.DevParameterGetValue(param, idx));
        }

        /// <summary>
        /// Reads the parameter from the device into the online copy and runs its post-read
        /// actions; false when the device did not answer.
        /// </summary>
        public bool RefreshParameter(string name)
        {
            eParamIdx param = Param(name);
            m_DeviceInteraction.Destroy(param, eOnOfflineIdx.ONLINE);
            return (m_DeviceInteraction.DevParameterGetFlags(param) & tParamFlags.epRecReadReplyResp) != 0
                && RunActions(param, eAttrKind.PostReadActions, eOnOfflineIdx.ONLINE);
        }

        /// <summary>
        /// Edits the parameter in the online or offline copy; online it is written to the device
        /// too. Its post-edit actions follow and, after a write, its post-write actions. A value
        /// a method dialog edits is only stored. False when the device refused the value or an
        /// action failed.
        /// </summary>
        public bool WriteParameter(string name, object value, eOnOfflineIdx idx)
        {
            eParamIdx param = Param(name);
            bool editedByMethod = (m_DeviceInteraction.DevParameterGetFlags(param) & tParamFlags._DDS_PF_EDIT_IN_PROGRESS) != 0;
            m_DeviceInteraction.SetValue(param, idx, value, null);
            if (editedByMethod)
                return true;
            bool written = idx == eOnOfflineIdx.ONLINE && CDeviceInteraction.Param_const[(int)param].index != 0;
            if (written && (m_DeviceInteraction.DevParameterGetFlags(param) & tParamFlags.epRecWriteErrorResp) != 0)
                return false;
            return RunActions(param, eAttrKind.PostEditActions, idx) && (!written || RunActions(param, eAttrKind.PostWriteActions, idx));
        }

        /// <summary>
        /// The device's response code to the parameter's last request (0: none).
        /// </summary>
        public uint GetResponseCode(string name)
        {
            return m_DeviceInteraction.DevParameterGetResponsecode(Param(name));
        }

        /// <summary>
        /// The computed handling of the parameter, or null when it has none.
        /// </summary>
        public eHandling? GetHandling(string name, eOnOfflineIdx idx)
        {
            if (!CAttributeIdTable.TryGetParameterAttribute(Param(name), eAttrKind.Handling, out eAttributeIdx attr))
                return null;
            return ((CAttrValueHandling)m_AttributeComputation.AttributeGetValue(attr, idx)).value;
        }

        /// <summary>
        /// The unit the parameter's value is in, or null when none applies.
        /// </summary>
        public string GetUnit(string name, eOnOfflineIdx idx)
        {
            eAttributeIdx attr = CDeviceInteraction.Param_const[(int)Param(name)].unit_attr;
            if (attr == 0)
                return null;
            return ((CAttrValueStringId)m_AttributeComputation.AttributeGetValue(attr, idx)).GetValue();
        }

        /// <summary>
        /// The items of the parameter's enumeration: value and label where the driver knows
        /// them, and whether the user may choose it. Null when the parameter has none.
        /// </summary>
        public IList<(uint? value, string label, bool selectable)> GetEnumeration(string name, eOnOfflineIdx idx)
        {
            if (!CAttributeIdTable.TryGetParameterAttribute(Param(name), eAttrKind.Enumeration, out eAttributeIdx attr))
                return null;
            CAttrValueEnumList list = (CAttrValueEnumList)m_AttributeComputation.AttributeGetValue(attr, idx);
            List<(uint?, string, bool)> items = new List<(uint?, string, bool)>();
            for (ushort i = 0; i < list.GetItemCount(); i++)
            {
                bool known = list.TryGetItem(i, out CAttrValueEnumList.tEnumerator_const item);
                string label = ((CAttrValueStringId)m_AttributeComputation.AttributeGetValue(list.GetItem_Label(i), idx)).GetValue();
                bool selectable = (list.GetItem_Flags(i, this, idx) & (tListItemFlags)tListItemFlag._selectable) != 0;
                items.Add((known ? item.value : (uint?)null, label, selectable));
            }
            return items;
        }

        private static IEnumerable<eAttributeIdx> Attributes(eParamIdx param)
        {
            yield return CAttributeIdx.ParamIdx2ValueAttrIdx(param);
            foreach (eAttrKind kind in new[] { eAttrKind.Handling, eAttrKind.Enumeration })
                if (CAttributeIdTable.TryGetParameterAttribute(param, kind, out eAttributeIdx attr))
                    yield return attr;
            if (CDeviceInteraction.Param_const[(int)param].unit_attr != 0)
                yield return CDeviceInteraction.Param_const[(int)param].unit_attr;
        }

        /// <summary>
        /// Tells the observer the parameter's value and attributes now and whenever they change.
        /// </summary>
        public void StartObserve(string name, eOnOfflineIdx idx, tObserverCallBack observer)
        {
            foreach (eAttributeIdx attr in Attributes(Param(name)))
                m_AttributeComputation.StartObserve(attr, idx, observer);
        }

        public void StopObserve(string name, eOnOfflineIdx idx, tObserverCallBack observer)
        {
            foreach (eAttributeIdx attr in Attributes(Param(name)))
                m_AttributeComputation.StopObserve(attr, idx, observer);
        }

        /// <summary>
        /// Starts the DD method with its dialog; the callback tells how it ended.
        /// </summary>
        public void StartMethod(string name, eOnOfflineIdx idx, tMethodExecCallBack callback)
        {
            m_AttributeComputation.TriggerMethodExecute(CAttributeIdTable.GetMethodAttribute(name), idx, true, true, callback);
        }

        /// <summary>
        /// Runs a method without dialog and waits for its end.
        /// </summary>
        private bool Run(eAttributeIdx method, eOnOfflineIdx idx)
        {
            eMethodExecStatus status = eMethodExecStatus.eMethodExecStatus_FAILED;
            using (ManualResetEvent finished = new ManualResetEvent(false))
            {
                m_AttributeComputation.TriggerMethodExecute(method, idx, false, false, s => { status = s; finished.Set(); });
                finished.WaitOne();
            }
            return status == eMethodExecStatus.eMethodExecStatus_OK;
        }

        private bool RunActions(eParamIdx param, eAttrKind kind, eOnOfflineIdx idx)
        {
            return !CAttributeIdTable.TryGetParameterAttribute(param, kind, out eAttributeIdx actions) || RunActions(actions, idx);
        }

        private bool RunActions(eAttributeIdx actions, eOnOfflineIdx idx)
        {
            CAttrValueActions list = (CAttrValueActions)m_AttributeComputation.AttributeGetValue(actions, idx);
            for (ushort i = 0; i < list.GetItemCount(); i++)
                if (list.GetItemAttribute_Kind(i) == eTLOKind.TLO_METHOD
                    && !Run(CAttributeIdTable.GetTLOAttributeId(list.GetItemAttribute_TLOId(i), (int)eTLOKind.TLO_METHOD), idx))
                    return false;
            return true;
        }
    }
}
