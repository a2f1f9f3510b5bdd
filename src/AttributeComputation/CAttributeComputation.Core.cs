/*
 * Holds each attribute's value object and flags twice, one array per copy, and computes an
 * attribute lazily: AttributeGetValue runs its StartCompute when the ComputationRequired flag is
 * set, and records in m_Dependents the parameters left in t_ParametersRead by that computation.
 * ValueUpdate uses those records to set the flag again on the dependent attributes in the changed
 * copy, then tells the observers of the parameter's value attribute and of those dependents. Value
 * attributes hold no object here; their value comes from the device interaction below. One lock
 * guards flags, computations, observer lists and dependencies, and observers are called outside
 * it.
 */
using System.Collections.Generic;
using System.Threading;
using Types;
using DeviceDriver.Types;
using DeviceDriver.AttributeIdTable;
using DeviceDriver.DDMethods;

namespace DeviceDriver.AttributeComputation
{
    /// <summary>
    /// The attribute computation: a value per attribute in the online and offline copy, its
    /// flags and observers. An attribute with a computation is computed when it is read while
    /// flag 4 is set; the parameters the computation reads are remembered, and a change of one of
    /// them sets the flag again and tells the attribute's observers.
    /// </summary>
    public partial class CAttributeComputation : CProducerConsumer, IAttributeComputationDirect_ForDDMethods
    {
        /// <summary>
        /// Shared by all instances; Interlocked.Increment gives each instance its own number,
        /// starting at 1.
        /// </summary>
        private static int s_Instances;

        private readonly int m_InstanceNo;
        /// <summary>
        /// Outer index is the copy as an int, inner the attribute index; value and method
        /// attributes keep null.
        /// </summary>
        private readonly IAttributeValueBase[][] m_Values;
        private readonly tAttributeFlags[][] m_Flags;
        /// <summary>
        /// Keyed by attribute and copy; a list is created by the first StartObserve for that key,
        /// and StopObserve only removes entries from it.
        /// </summary>
        private readonly Dictionary<(eAttributeIdx, eOnOfflineIdx), List<tObserverCallBack>> m_Observers = new Dictionary<(eAttributeIdx, eOnOfflineIdx), List<tObserverCallBack>>();
        /// <summary>
        /// Keyed by parameter alone, not by copy, and only added to: a parameter that a computation
        /// stops reading stays linked.
        /// </summary>
        private readonly Dictionary<eParamIdx, HashSet<eAttributeIdx>> m_Dependents = new Dictionary<eParamIdx, HashSet<eAttributeIdx>>();
        private readonly object m_Lock = new object();

        internal CAttributeComputation(CProducerConsumer deviceInteraction)
            : base(deviceInteraction)
        {
            m_DeviceInteraction = deviceInteraction;
            m_InstanceNo = Interlocked.Increment(ref s_Instances);
            m_Values = new IAttributeValueBase[][] { new IAttributeValueBase[Attribute_const.Length], new IAttributeValueBase[Attribute_const.Length] };
            m_Flags = new tAttributeFlags[][] { new tAttributeFlags[Attribute_const.Length], new tAttributeFlags[Attribute_const.Length] };
            // The kind sets the starting object: a unit starts with string id 0, a label with the
            // id in first, list kinds with their window (first, size). Value and method attributes
            // get only a flag.
            for (int i = 0; i < Attribute_const.Length; i++)
                for (int idx = 0; idx < 2; idx++)
                {
                    tAttribute_const a = Attribute_const[i];
                    switch (a.kind)
                    {
                        case eAttrKind.Handling: m_Values[idx][i] = new CAttrValueHandling(); break;
                        case eAttrKind.Unit: m_Values[idx][i] = new CAttrValueStringId(0); break;
                        case eAttrKind.Label: m_Values[idx][i] = new CAttrValueStringId((ushort)a.first); break;
                        case eAttrKind.Enumeration: m_Values[idx][i] = new CAttrValueEnumList((CAttrValueEnumList.eEnumeratorsFirstIdx)a.first, (ushort)a.size); break;
                        case eAttrKind.Value: m_Flags[idx][i] = tAttributeFlags._DDS_AF_PARAM_VALUE_AVAILABLE; break;
                        case eAttrKind.Method: m_Flags[idx][i] = tAttributeFlags.eAFNoValue; break;
                        default: m_Values[idx][i] = new CAttrValueActions((CAttrValueActions.eActionsFirstIdx)a.first, (ushort)a.size); break;
                    }
                    // The assignment replaces the flag set in the switch rather than adding to it,
                    // so a value attribute with a computation starts with ComputationRequired
                    // alone.
                    if (a.StartCompute != null && a.kind != eAttrKind.Method)
                        m_Flags[idx][i] = tAttributeFlags.attrFlags_ComputationRequired;
                }
        }

        public int GetInstanceNo()
        {
            return m_InstanceNo;
        }

        /// <summary>
        /// A value attribute gives its parameter's value object; any other attribute is computed
        /// first when it needs it.
        /// </summary>
        public override IAttributeValueBase AttributeGetValue(eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Value attributes are answered from the parameter, outside the lock and without
            // running any computation.
            tAttribute_const a = Attribute_const[(int)attr];
            if (a.kind == eAttrKind.Value)
                return (IAttributeValueBase)m_DeviceInteraction.DevParameterGetValue(a.param, idx);
            // The lock is reentrant, so a computation that reads other attributes on the same
            // thread computes them under the same lock.
            lock (m_Lock)
            {
                if ((m_Flags[(int)idx][(int)attr] & tAttributeFlags.attrFlags_ComputationRequired) != 0)
                {
                    // The outer computation's set is put aside so this attribute records only its
                    // own reads; it is restored afterwards, so a nested computation's reads do not
                    // become the outer attribute's dependencies.
                    HashSet<eParamIdx> outer = t_ParametersRead;
                    t_ParametersRead = new HashSet<eParamIdx>();
                    // Cleared first, so the computation's own reads of the attribute do not start
                    // it again.
                    m_Flags[(int)idx][(int)attr] &= ~tAttributeFlags.attrFlags_ComputationRequired;
                    try
                    {
                        a.StartCompute(this, attr, idx);
                    }
                    finally
                    {
                        foreach (eParamIdx param in t_ParametersRead)
                        {
                            if (!m_Dependents.TryGetValue(param, out HashSet<eAttributeIdx> dependents))
                                m_Dependents[param] = dependents = new HashSet<eAttributeIdx>();
                            dependents.Add(attr);
                        }
                        t_ParametersRead = outer;
                    }
                }
                return m_Values[(int)idx][(int)attr];
            }
        }

        /// <summary>
        /// Clears only the given bits, under the same lock the computation takes.
        /// </summary>
        public void AttributeDelFlags(eAttributeIdx attr, eOnOfflineIdx idx, tAttributeFlags flags)
        {
            lock (m_Lock)
                m_Flags[(int)idx][(int)attr] &= ~flags;
        }

        public void AttributeInformObservers(eAttributeIdx attr, eOnOfflineIdx idx)
        {
            List<tObserverCallBack> observers;
            lock (m_Lock)
            {
                if (!m_Observers.TryGetValue((attr, idx), out observers))
                    return;
                // Copied under the lock, so callbacks run outside it and may start or stop
                // observing without changing the list being walked.
                observers = new List<tObserverCallBack>(observers);
            }
            foreach (tObserverCallBack observer in observers)
                Inform(observer, attr, idx);
        }

        private void Inform(tObserverCallBack observer, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            tAttribute_const a = Attribute_const[(int)attr];
            // Nothing is computed here: after ValueUpdate an observer gets the stored object with
            // ComputationRequired set, and must read the attribute to get it recomputed.
            IAttributeValueBase value = a.kind == eAttrKind.Value ? (IAttributeValueBase)m_DeviceInteraction.DevParameterGetValue(a.param, idx) : m_Values[(int)idx][(int)attr];
            // An attribute with no parameter reports parameter flags 0.
            tParamFlags paramFlags = a.param == eParamIdx.noParamIdx ? 0 : m_DeviceInteraction.DevParameterGetFlags(a.param);
            observer(value, m_Flags[(int)idx][(int)attr], paramFlags, (int)attr, idx);
        }

        /// <summary>
        /// Registers the observer and tells it the attribute as it is now.
        /// </summary>
        public override void StartObserve(eAttributeIdx attr, eOnOfflineIdx idx, tObserverCallBack callback)
        {
            lock (m_Lock)
            {
                // Registering the same callback twice adds it twice; StopObserve's Remove drops
                // one occurrence.
                if (!m_Observers.TryGetValue((attr, idx), out List<tObserverCallBack> observers))
                    m_Observers[(attr, idx)] = observers = new List<tObserverCallBack>();
                observers.Add(callback);
            }
            // Computes first if needed, because Inform does not, so the first report carries a
            // current value.
            AttributeGetValue(attr, idx);
            Inform(callback, attr, idx);
        }

        public override void StopObserve(eAttributeIdx attr, eOnOfflineIdx idx, tObserverCallBack callback)
        {
            lock (m_Lock)
                if (m_Observers.TryGetValue((attr, idx), out List<tObserverCallBack> observers))
                    observers.Remove(callback);
        }

        /// <summary>
        /// Gives the same data an observer would receive, computing first if needed.
        /// </summary>
        public override IAttributeValueBase TriggerObserve(eAttributeIdx attr, eOnOfflineIdx idx, out tAttributeFlags attrFlags, out tParamFlags paramFlags)
        {
            IAttributeValueBase value = AttributeGetValue(attr, idx);
            tAttribute_const a = Attribute_const[(int)attr];
            attrFlags = m_Flags[(int)idx][(int)attr];
            paramFlags = a.param == eParamIdx.noParamIdx ? 0 : m_DeviceInteraction.DevParameterGetFlags(a.param);
            return value;
        }

        /// <summary>
        /// Starts the attribute's DD method on a thread of its own.
        /// </summary>
        public override void TriggerMethodExecute(eAttributeIdx attr, eOnOfflineIdx idx, bool allowGUIAccess, bool allowGUILock, tMethodExecCallBack callback)
        {
            // The method attribute's StartCompute is the thread's body; the callback reports how
            // the method ended.
            new CDDMethodThread(Attribute_const[(int)attr].StartCompute, this, attr, idx, allowGUIAccess, allowGUILock, callback);
        }

        /// <summary>
        /// A parameter changed: its value attribute's observers hear of it, and every attribute
        /// computed from it is computed again on its next read.
        /// </summary>
        public override void ValueUpdate(eParamIdx param, eOnOfflineIdx idx)
        {
            // The value attribute is in the list even when nothing depends on the parameter, so
            // its observers hear of every update.
            List<eAttributeIdx> changed = new List<eAttributeIdx> { CAttributeIdx.ParamIdx2ValueAttrIdx(param) };
            lock (m_Lock)
                if (m_Dependents.TryGetValue(param, out HashSet<eAttributeIdx> dependents))
                    foreach (eAttributeIdx attr in dependents)
                    {
                        // Only the changed copy is flagged; attributes computed in the other copy
                        // keep their values.
                        m_Flags[(int)idx][(int)attr] |= tAttributeFlags.attrFlags_ComputationRequired;
                        changed.Add(attr);
                    }
            // Observers are told after the lock is released.
            foreach (eAttributeIdx attr in changed)
                AttributeInformObservers(attr, idx);
        }
    }
}
