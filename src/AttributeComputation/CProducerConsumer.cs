using System;
using System.Collections.Generic;
using Types;
using DeviceDriver.Types;
using DeviceDriver.AttributeIdTable;

namespace DeviceDriver.AttributeComputation
{
    /// <summary>
    /// The signature of every attribute computation and every DD method.
    /// </summary>
    public delegate void tStartCompute(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx);

    /// <summary>
    /// One attribute: its computation (null when it has none), what it holds, the TLO id it is
    /// found under, the parameter it belongs to, for a list the window of its items in the flat
    /// item table (for a label the id of its text) and for a method its name.
    /// </summary>
    internal struct tAttribute_const
    {
        internal readonly tStartCompute StartCompute;
        internal readonly eAttrKind kind;
        internal readonly short tlo_id;
        internal readonly eParamIdx param;
        internal readonly int first;
        internal readonly int size;
        internal readonly string name;

        internal tAttribute_const(tStartCompute StartCompute, eAttrKind kind, short tlo_id, eParamIdx param, int first, int size, string name)
        {
            this.StartCompute = StartCompute;
            this.kind = kind;
            this.tlo_id = tlo_id;
            this.param = param;
            this.first = first;
            this.size = size;
            this.name = name;
        }
    }

    public interface IAttributeComputationDirect_ForDDMethods
    {
        CProducerConsumer DeviceInteraction { get; }
        CSDKModule SDKModule { get; }
        IAttributeValueBase AttributeGetValue(eAttributeIdx attr, eOnOfflineIdx idx);
        IAttributeValueBase TriggerObserve(eAttributeIdx attr, eOnOfflineIdx idx, out tAttributeFlags attrFlags, out tParamFlags paramFlags);
    }

    /// <summary>
    /// One layer of the driver: it consumes what the layer below (its producer) offers and
    /// produces for the layer above (its consumer). A layer answers what it owns; parameter
    /// requests it does not own go down the chain, attribute requests go up.
    /// </summary>
    public abstract class CProducerConsumer : IAttributeComputationDirect_ForDDMethods
    {
        private readonly CProducerConsumer m_Producer;
        private CProducerConsumer m_Consumer;
        private CDeviceDriver.eExecutionMode m_ExecutionMode = CDeviceDriver.eExecutionMode.ConstructedNotStartedMode;

        /// <summary>
        /// The parameters read on this thread while an attribute is computed; null when no
        /// computation runs.
        /// </summary>
        [ThreadStatic]
        protected static HashSet<eParamIdx> t_ParametersRead;

        protected CProducerConsumer(CProducerConsumer producer)
        {
            m_Producer = producer;
            if (producer != null)
                producer.m_Consumer = this;
        }

        public CProducerConsumer DeviceInteraction
        {
            get { return m_Producer; }
        }

        public CProducerConsumer AttributeComputationProdCons
        {
            get { return m_Consumer; }
        }

        public CSDKModule SDKModule { get; internal set; }

        /// <summary>
        /// Returns the mode this layer ran in before.
        /// </summary>
        public CDeviceDriver.eExecutionMode SetExecutionMode(CDeviceDriver.eExecutionMode mode)
        {
            CDeviceDriver.eExecutionMode previous = m_ExecutionMode;
            m_ExecutionMode = mode;
            return previous;
        }

        public CDeviceDriver.eExecutionMode GetExecutionMode()
        {
            return m_ExecutionMode;
        }

        #region parameters, owned by the device interaction

        public virtual IParamValue DevParameterGetValue(eParamIdx param, eOnOfflineIdx idx) { return m_Producer.DevParameterGetValue(param, idx); }
        public virtual tParamType DevParameterGetValueType(eParamIdx param) { return m_Producer.DevParameterGetValueType(param); }
        public virtual string DevParameterGetName(eParamIdx param) { return m_Producer.DevParameterGetName(param); }
        public virtual short DevParameterGetTLOId(eParamIdx param) { return m_Producer.DevParameterGetTLOId(param); }
        public virtual uint DevParameterGetResponsecode(eParamIdx param) { return m_Producer.DevParameterGetResponsecode(param); }
        public virtual tParamFlags DevParameterGetFlags(eParamIdx param) { return m_Producer.DevParameterGetFlags(param); }
        public virtual void DevParameterSetFlags(eParamIdx param, tParamFlags flags) { m_Producer.DevParameterSetFlags(param, flags); }
        public virtual void DevParameterDelFlags(eParamIdx param, tParamFlags flags) { m_Producer.DevParameterDelFlags(param, flags); }
        public virtual void SetValue(eParamIdx param, eOnOfflineIdx idx, object value, object source) { m_Producer.SetValue(param, idx, value, source); }
        public virtual void Destroy(eParamIdx param, eOnOfflineIdx idx) { m_Producer.Destroy(param, idx); }
        public virtual void EmitError(string message) { m_Producer.EmitError(message); }
        public virtual int RefreshMode { get { return m_Producer.RefreshMode; } set { m_Producer.RefreshMode = value; } }
        public virtual bool UpDownloadActive { get { return m_Producer.UpDownloadActive; } set { m_Producer.UpDownloadActive = value; } }

        #endregion

        #region attributes, owned by the attribute computation

        public virtual IAttributeValueBase AttributeGetValue(eAttributeIdx attr, eOnOfflineIdx idx) { return m_Consumer.AttributeGetValue(attr, idx); }
        public virtual IAttributeValueBase TriggerObserve(eAttributeIdx attr, eOnOfflineIdx idx, out tAttributeFlags attrFlags, out tParamFlags paramFlags) { return m_Consumer.TriggerObserve(attr, idx, out attrFlags, out paramFlags); }
        public virtual void StartObserve(eAttributeIdx attr, eOnOfflineIdx idx, tObserverCallBack callback) { m_Consumer.StartObserve(attr, idx, callback); }
        public virtual void StopObserve(eAttributeIdx attr, eOnOfflineIdx idx, tObserverCallBack callback) { m_Consumer.StopObserve(attr, idx, callback); }
        public virtual void TriggerMethodExecute(eAttributeIdx attr, eOnOfflineIdx idx, bool allowGUIAccess, bool allowGUILock, tMethodExecCallBack callback) { m_Consumer.TriggerMethodExecute(attr, idx, allowGUIAccess, allowGUILock, callback); }

        /// <summary>
        /// The parameter's value has changed in the on- or offline copy.
        /// </summary>
        public virtual void ValueUpdate(eParamIdx param, eOnOfflineIdx idx) { if (m_Consumer != null) m_Consumer.ValueUpdate(param, idx); }

        #endregion
    }
}
