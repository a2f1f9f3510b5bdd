namespace DeviceDriver.AttributeComputation
{
	using DeviceDriver.Types;
	using Types = global::Types;

	public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
	{
		/// <summary>
		/// <para>
		/// Starts computation of handling attributes for attribute idxAttr_analog_input_block_1_PARAM13_IO_OPTS_cil
		/// </para>
		/// <para>
		/// Structure of computation of handling attributes:
		/// <code>
		/// if( <a href="eParamIdx.html#21f06177fea8fba8694793a9734bd97e" title="DTMObjects.LOCAL1_DOWNLOAD_ACTIVE">idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE</a>==1 )
		///  eHandling == geNoModifiableforthiscurrenventuation
		/// else if( <a href="eParamIdx.html#8a54c4f0c92628e88d921f10a10e7c15" title="__DDC_addons_0_LOCAL4__mod__DDC__DATASETSTATE">idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE</a>==0 || (eWriteLock==1 && (eActualMode & 128)!=0 ) )
		///  eHandling == geNoModifiableforthiscurrenventuation
		/// else
		///  eHandling == ModifiableInOOSManual
		/// </code>
		/// </para>
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM13_IO_OPTS_cil_handling_attr(
			CAttributeComputation me,
			eAttributeIdx attr,
			Types.eOnOfflineIdx idx
		)
		{
			// Download active is tested first and overrides every other rule. When it equals
			// exactly 1, the dataset state, write lock and mode are never read. Any other value,
			// not only 0, falls through to the next test. Each cast throws InvalidCastException if
			// the stored value is of a different type.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value==1 )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Types.eHandling.geNoModifiableforthiscurrenventuation;
			else if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value==0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value==1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128)!=0 ) )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Types.eHandling.geNoModifiableforthiscurrenventuation;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Types.eHandling.ModifiableInOOSManual;
			// This runs after every branch has written the handling value. The flag is therefore
			// removed only once the attribute holds the freshly computed result. Moving it above
			// the if would clear the flag while the previous value is still in place.
			me.AttributeDelFlags( attr, idx, Types.tAttributeFlags.NotOwnerOfValue);
			// Observers are informed on every call, even when the computed handling equals the
			// previous one, because no comparison is made. Coming last, the notification sees both
			// the new value and the cleared flag.
			me.AttributeInformObservers( attr, idx );
		}

		/// <summary>
		/// <para>
		/// Starts computation of handling attributes for attribute idxAttr_analog_input_block_1_PARAM14_STATUS_OPTS_cil
		/// </para>
		/// <para>
		/// Structure of computation of handling attributes:
		/// <code>
		/// if( <a href="eParamIdx.html#21f06177fea8fba8694793a9734bd97e" title="DTMObjects.LOCAL1_DOWNLOAD_ACTIVE">idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE</a>==1 )
		///  eHandling == geNoModifiableforthiscurrenventuation
		/// else if( <a href="eParamIdx.html#8a54c4f0c92628e88d921f10a10e7c15" title="__DDC_addons_0_LOCAL4__mod__DDC__DATASETSTATE">idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE</a>==0 || (eWriteLock==1 && (eActualMode & 128)!=0 ) )
		///  eHandling == geNoModifiableforthiscurrenventuation
		/// else
		///  eHandling == ModifiableInOOSManual
		/// </code>
		/// </para>
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM14_STATUS_OPTS_cil_handling_attr(
			CAttributeComputation me,
			eAttributeIdx attr,
			Types.eOnOfflineIdx idx
		)
		{
			// Download active at exactly 1 decides first and skips the other reads. Otherwise, a
			// dataset state of 0 blocks editing. The write lock is read only for a nonzero dataset
			// state, and the mode only when the lock is 1.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value==1 )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Types.eHandling.geNoModifiableforthiscurrenventuation;
			else if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value==0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value==1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128)!=0 ) )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Types.eHandling.geNoModifiableforthiscurrenventuation;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Types.eHandling.ModifiableInOOSManual;
			// Cleared only after the handling value has been written on every branch.
			me.AttributeDelFlags( attr, idx, Types.tAttributeFlags.NotOwnerOfValue);
			// Notifies on every call, whether or not the value changed, after the flag is cleared.
			me.AttributeInformObservers( attr, idx );
		}

		/// <summary>
		/// <para>
		/// Starts computation of handling attributes for attribute idxAttr_analog_input_block_1_PARAM15_CHANNEL_cil
		/// </para>
		/// <para>
		/// Structure of computation of handling attributes:
		/// <code>
		/// if( <a href="eParamIdx.html#21f06177fea8fba8694793a9734bd97e" title="DTMObjects.LOCAL1_DOWNLOAD_ACTIVE">idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE</a>==1 )
		///  eHandling == geNoModifiableforthiscurrenventuation
		/// else if( <a href="eParamIdx.html#8a54c4f0c92628e88d921f10a10e7c15" title="__DDC_addons_0_LOCAL4__mod__DDC__DATASETSTATE">idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE</a>==0 || (eWriteLock==1 && (eActualMode & 128)!=0 ) )
		///  eHandling == geNoModifiableforthiscurrenventuation
		/// else
		///  eHandling == ModifiableInOOSManual
		/// </code>
		/// </para>
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM15_CHANNEL_cil_handling_attr(
			CAttributeComputation me,
			eAttributeIdx attr,
			Types.eOnOfflineIdx idx
		)
		{
			// The order of tests matters: download active wins, and only then is the dataset state
			// checked. The lock-and-mode pair blocks editing only when both hold, for example lock
			// 1 with mode 0x80, since 0x80 & 128 = 128.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value==1 )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Types.eHandling.geNoModifiableforthiscurrenventuation;
			else if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value==0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value==1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128)!=0 ) )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Types.eHandling.geNoModifiableforthiscurrenventuation;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Types.eHandling.ModifiableInOOSManual;
			// Follows the value assignment so the flag is never removed before a result exists.
			me.AttributeDelFlags( attr, idx, Types.tAttributeFlags.NotOwnerOfValue);
			// Always informs, even if the handling value is unchanged.
			me.AttributeInformObservers( attr, idx );
		}

		/// <summary>
		/// <para>
		/// Starts computation of handling attributes for attribute idxAttr_analog_input_block_1_PARAM16_L_TYPE_cil
		/// </para>
		/// <para>
		/// Structure of computation of handling attributes:
		/// <code>
		/// if( <a href="eParamIdx.html#21f06177fea8fba8694793a9734bd97e" title="DTMObjects.LOCAL1_DOWNLOAD_ACTIVE">idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE</a>==1 )
		///  eHandling == geNoModifiableforthiscurrenventuation
		/// else if( <a href="eParamIdx.html#8a54c4f0c92628e88d921f10a10e7c15" title="__DDC_addons_0_LOCAL4__mod__DDC__DATASETSTATE">idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE</a>==0 || (eWriteLock==1 && (eActualMode & 128)!=0 ) )
		///  eHandling == geNoModifiableforthiscurrenventuation
		/// else
		///  eHandling == ModifiableInOOSManual
		/// </code>
		/// </para>
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM16_L_TYPE_cil_handling_attr(
			CAttributeComputation me,
			eAttributeIdx attr,
			Types.eOnOfflineIdx idx
		)
		{
			// Download active equal to 1 blocks editing before anything else is read. A dataset
			// state of 0 blocks regardless of lock or mode. Lock 1 blocks only when mode bit 128
			// is set.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value==1 )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Types.eHandling.geNoModifiableforthiscurrenventuation;
			else if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value==0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value==1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128)!=0 ) )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Types.eHandling.geNoModifiableforthiscurrenventuation;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Types.eHandling.ModifiableInOOSManual;
			// Placed after all three branches so each outcome clears the flag the same way.
			me.AttributeDelFlags( attr, idx, Types.tAttributeFlags.NotOwnerOfValue);
			// Notification comes last and happens on every call.
			me.AttributeInformObservers( attr, idx );
		}

		/// <summary>
		/// <para>
		/// Starts computation of handling attributes for attribute idxAttr_analog_input_block_1_PARAM17_LOW_CUT_cil
		/// </para>
		/// <para>
		/// Structure of computation of handling attributes:
		/// <code>
		/// if( <a href="eParamIdx.html#21f06177fea8fba8694793a9734bd97e" title="DTMObjects.LOCAL1_DOWNLOAD_ACTIVE">idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE</a>==1 )
		///  eHandling == geNoModifiableforthiscurrenventuation
		/// else if( <a href="eParamIdx.html#8a54c4f0c92628e88d921f10a10e7c15" title="__DDC_addons_0_LOCAL4__mod__DDC__DATASETSTATE">idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE</a>==0 || (eWriteLock==1 && (eActualMode & 128)!=0 ) )
		///  eHandling == geNoModifiableforthiscurrenventuation
		/// else
		///  eHandling == ModifiableInOOSManual
		/// </code>
		/// </para>
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM17_LOW_CUT_cil_handling_attr(
			CAttributeComputation me,
			eAttributeIdx attr,
			Types.eOnOfflineIdx idx
		)
		{
			// Short-circuit order applies: download active is read first, then the dataset state,
			// then the write lock, then the mode, with each later read skipped once the outcome is
			// fixed.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value==1 )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Types.eHandling.geNoModifiableforthiscurrenventuation;
			else if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value==0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value==1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128)!=0 ) )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Types.eHandling.geNoModifiableforthiscurrenventuation;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Types.eHandling.ModifiableInOOSManual;
			// Cleared only after the new handling value is in place.
			me.AttributeDelFlags( attr, idx, Types.tAttributeFlags.NotOwnerOfValue);
			// Observers hear about every computation, changed or not.
			me.AttributeInformObservers( attr, idx );
		}

		/// <summary>
		/// <para>
		/// Starts computation of handling attributes for attribute idxAttr_analog_input_block_1_PARAM18_PV_FTIME_cil
		/// </para>
		/// <para>
		/// Structure of computation of handling attributes:
		/// <code>
		/// if( <a href="eParamIdx.html#21f06177fea8fba8694793a9734bd97e" title="DTMObjects.LOCAL1_DOWNLOAD_ACTIVE">idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE</a>==1 )
		///  eHandling == geNoModifiableforthiscurrenventuation
		/// else if( <a href="eParamIdx.html#8a54c4f0c92628e88d921f10a10e7c15" title="__DDC_addons_0_LOCAL4__mod__DDC__DATASETSTATE">idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE</a>==0 || (eWriteLock==1 && (eActualMode & 128)!=0 ) )
		///  eHandling == geNoModifiableforthiscurrenventuation
		/// else
		///  eHandling == ModifiableInOOSManual
		/// </code>
		/// </para>
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM18_PV_FTIME_cil_handling_attr(
			CAttributeComputation me,
			eAttributeIdx attr,
			Types.eOnOfflineIdx idx
		)
		{
			// Editing is blocked for download active 1, dataset state 0, or write lock 1 together
			// with mode bit 128. Every other combination yields ModifiableInOOSManual.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value==1 )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Types.eHandling.geNoModifiableforthiscurrenventuation;
			else if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value==0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value==1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128)!=0 ) )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Types.eHandling.geNoModifiableforthiscurrenventuation;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Types.eHandling.ModifiableInOOSManual;
			// Removing the flag before the if would leave it cleared while the old value is still
			// stored.
			me.AttributeDelFlags( attr, idx, Types.tAttributeFlags.NotOwnerOfValue);
			// Always notifies, after the flag has been updated.
			me.AttributeInformObservers( attr, idx );
		}

		/// <summary>
		/// <para>
		/// Starts computation of handling attributes for attribute idxAttr_analog_input_block_1_PARAM25_HI_HI_PRI_cil
		/// </para>
		/// <para>
		/// Structure of computation of handling attributes:
		/// <code>
		/// if( <a href="eParamIdx.html#21f06177fea8fba8694793a9734bd97e" title="DTMObjects.LOCAL1_DOWNLOAD_ACTIVE">idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE</a>==1 )
		///  eHandling == geNoModifiableforthiscurrenventuation
		/// else if( <a href="eParamIdx.html#8a54c4f0c92628e88d921f10a10e7c15" title="__DDC_addons_0_LOCAL4__mod__DDC__DATASETSTATE">idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE</a>==0 || (eWriteLock==1 && (eActualMode & 128)!=0 ) )
		///  eHandling == geNoModifiableforthiscurrenventuation
		/// else
		///  eHandling == ModifiableInOOSManual
		/// </code>
		/// </para>
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM25_HI_HI_PRI_cil_handling_attr(
			CAttributeComputation me,
			eAttributeIdx attr,
			Types.eOnOfflineIdx idx
		)
		{
			// Download active has priority. The write lock alone does not block; a lock of 1 with
			// mode 0x08 still allows editing, because 0x08 & 128 = 0.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value==1 )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Types.eHandling.geNoModifiableforthiscurrenventuation;
			else if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value==0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value==1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128)!=0 ) )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Types.eHandling.geNoModifiableforthiscurrenventuation;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Types.eHandling.ModifiableInOOSManual;
			// Runs on every path, after the value has been written.
			me.AttributeDelFlags( attr, idx, Types.tAttributeFlags.NotOwnerOfValue);
			// Informs observers unconditionally.
			me.AttributeInformObservers( attr, idx );
		}

		/// <summary>
		/// <para>
		/// Starts computation of handling attributes for attribute idxAttr_analog_input_block_1_PARAM26_HI_HI_LIM_cil
		/// </para>
		/// <para>
		/// Structure of computation of handling attributes:
		/// <code>
		/// if( <a href="eParamIdx.html#21f06177fea8fba8694793a9734bd97e" title="DTMObjects.LOCAL1_DOWNLOAD_ACTIVE">idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE</a>==1 )
		///  eHandling == geNoModifiableforthiscurrenventuation
		/// else if( <a href="eParamIdx.html#8a54c4f0c92628e88d921f10a10e7c15" title="__DDC_addons_0_LOCAL4__mod__DDC__DATASETSTATE">idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE</a>==0 || (eWriteLock==1 && (eActualMode & 128)!=0 ) )
		///  eHandling == geNoModifiableforthiscurrenventuation
		/// else
		///  eHandling == ModifiableInOOSManual
		/// </code>
		/// </para>
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM26_HI_HI_LIM_cil_handling_attr(
			CAttributeComputation me,
			eAttributeIdx attr,
			Types.eOnOfflineIdx idx
		)
		{
			// Only exact matches count: download active must be 1 and the write lock must be 1.
			// The dataset state blocks only at 0.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value==1 )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Types.eHandling.geNoModifiableforthiscurrenventuation;
			else if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value==0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value==1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128)!=0 ) )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Types.eHandling.geNoModifiableforthiscurrenventuation;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Types.eHandling.ModifiableInOOSManual;
			// Cleared only once the handling value has been computed.
			me.AttributeDelFlags( attr, idx, Types.tAttributeFlags.NotOwnerOfValue);
			// Notifies on every call, whether or not the value changed.
			me.AttributeInformObservers( attr, idx );
		}

		/// <summary>
		/// <para>
		/// Starts computation of handling attributes for attribute idxAttr_analog_input_block_1_PARAM27_HI_PRI_cil
		/// </para>
		/// <para>
		/// Structure of computation of handling attributes:
		/// <code>
		/// if( <a href="eParamIdx.html#21f06177fea8fba8694793a9734bd97e" title="DTMObjects.LOCAL1_DOWNLOAD_ACTIVE">idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE</a>==1 )
		///  eHandling == geNoModifiableforthiscurrenventuation
		/// else if( <a href="eParamIdx.html#8a54c4f0c92628e88d921f10a10e7c15" title="__DDC_addons_0_LOCAL4__mod__DDC__DATASETSTATE">idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE</a>==0 || (eWriteLock==1 && (eActualMode & 128)!=0 ) )
		///  eHandling == geNoModifiableforthiscurrenventuation
		/// else
		///  eHandling == ModifiableInOOSManual
		/// </code>
		/// </para>
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM27_HI_PRI_cil_handling_attr(
			CAttributeComputation me,
			eAttributeIdx attr,
			Types.eOnOfflineIdx idx
		)
		{
			// The first test that holds decides. Download active 1 prevents the dataset, lock and
			// mode reads entirely.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value==1 )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Types.eHandling.geNoModifiableforthiscurrenventuation;
			else if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value==0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value==1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128)!=0 ) )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Types.eHandling.geNoModifiableforthiscurrenventuation;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Types.eHandling.ModifiableInOOSManual;
			// Follows the assignment on every branch.
			me.AttributeDelFlags( attr, idx, Types.tAttributeFlags.NotOwnerOfValue);
			// Always notifies, last in the method.
			me.AttributeInformObservers( attr, idx );
		}

		/// <summary>
		/// <para>
		/// Starts computation of handling attributes for attribute idxAttr_analog_input_block_1_PARAM28_HI_LIM_cil
		/// </para>
		/// <para>
		/// Structure of computation of handling attributes:
		/// <code>
		/// if( <a href="eParamIdx.html#21f06177fea8fba8694793a9734bd97e" title="DTMObjects.LOCAL1_DOWNLOAD_ACTIVE">idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE</a>==1 )
		///  eHandling == geNoModifiableforthiscurrenventuation
		/// else if( <a href="eParamIdx.html#8a54c4f0c92628e88d921f10a10e7c15" title="__DDC_addons_0_LOCAL4__mod__DDC__DATASETSTATE">idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE</a>==0 || (eWriteLock==1 && (eActualMode & 128)!=0 ) )
		///  eHandling == geNoModifiableforthiscurrenventuation
		/// else
		///  eHandling == ModifiableInOOSManual
		/// </code>
		/// </para>
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM28_HI_LIM_cil_handling_attr(
			CAttributeComputation me,
			eAttributeIdx attr,
			Types.eOnOfflineIdx idx
		)
		{
			// A dataset state of 0 blocks editing even when the write lock is off. The mode bit
			// matters only while the lock is 1.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value==1 )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Types.eHandling.geNoModifiableforthiscurrenventuation;
			else if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value==0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value==1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128)!=0 ) )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Types.eHandling.geNoModifiableforthiscurrenventuation;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Types.eHandling.ModifiableInOOSManual;
			// Cleared after the value is set, never before.
			me.AttributeDelFlags( attr, idx, Types.tAttributeFlags.NotOwnerOfValue);
			// Informs observers on each call.
			me.AttributeInformObservers( attr, idx );
		}

		/// <summary>
		/// <para>
		/// Starts computation of handling attributes for attribute idxAttr_analog_input_block_1_PARAM29_LO_PRI_cil
		/// </para>
		/// <para>
		/// Structure of computation of handling attributes:
		/// <code>
		/// if( <a href="eParamIdx.html#21f06177fea8fba8694793a9734bd97e" title="DTMObjects.LOCAL1_DOWNLOAD_ACTIVE">idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE</a>==1 )
		///  eHandling == geNoModifiableforthiscurrenventuation
		/// else if( <a href="eParamIdx.html#8a54c4f0c92628e88d921f10a10e7c15" title="__DDC_addons_0_LOCAL4__mod__DDC__DATASETSTATE">idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE</a>==0 || (eWriteLock==1 && (eActualMode & 128)!=0 ) )
		///  eHandling == geNoModifiableforthiscurrenventuation
		/// else
		///  eHandling == ModifiableInOOSManual
		/// </code>
		/// </para>
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM29_LO_PRI_cil_handling_attr(
			CAttributeComputation me,
			eAttributeIdx attr,
			Types.eOnOfflineIdx idx
		)
		{
			// Download active is checked first. The mode is read only for a nonzero dataset state
			// with the write lock at exactly 1.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value==1 )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Types.eHandling.geNoModifiableforthiscurrenventuation;
			else if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value==0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value==1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128)!=0 ) )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Types.eHandling.geNoModifiableforthiscurrenventuation;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Types.eHandling.ModifiableInOOSManual;
			// Runs only after one of the three branches has written a value.
			me.AttributeDelFlags( attr, idx, Types.tAttributeFlags.NotOwnerOfValue);
			// Notifies unconditionally, including when the value is unchanged.
			me.AttributeInformObservers( attr, idx );
		}

		/// <summary>
		/// <para>
		/// Starts computation of handling attributes for attribute idxAttr_analog_input_block_1_PARAM30_LO_LIM_cil
		/// </para>
		/// <para>
		/// Structure of computation of handling attributes:
		/// <code>
		/// if( <a href="eParamIdx.html#21f06177fea8fba8694793a9734bd97e" title="DTMObjects.LOCAL1_DOWNLOAD_ACTIVE">idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE</a>==1 )
		///  eHandling == geNoModifiableforthiscurrenventuation
		/// else if( <a href="eParamIdx.html#8a54c4f0c92628e88d921f10a10e7c15" title="__DDC_addons_0_LOCAL4__mod__DDC__DATASETSTATE">idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE</a>==0 || (eWriteLock==1 && (eActualMode & 128)!=0 ) )
		///  eHandling == geNoModifiableforthiscurrenventuation
		/// else
		///  eHandling == ModifiableInOOSManual
		/// </code>
		/// </para>
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM30_LO_LIM_cil_handling_attr(
			CAttributeComputation me,
			eAttributeIdx attr,
			Types.eOnOfflineIdx idx
		)
		{
			// A lock of 1 with mode 0x80 blocks editing, since 0x80 & 128 = 128. The same lock
			// with mode 0x40 does not, since 0x40 & 128 = 0.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value==1 )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Types.eHandling.geNoModifiableforthiscurrenventuation;
			else if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value==0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value==1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128)!=0 ) )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Types.eHandling.geNoModifiableforthiscurrenventuation;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Types.eHandling.ModifiableInOOSManual;
			// Placed after the branches so the flag change reflects the new value.
			me.AttributeDelFlags( attr, idx, Types.tAttributeFlags.NotOwnerOfValue);
			// Always notifies after the flag update.
			me.AttributeInformObservers( attr, idx );
		}

		/// <summary>
		/// <para>
		/// Starts computation of handling attributes for attribute idxAttr_analog_input_block_1_PARAM31_LO_LO_PRI_cil
		/// </para>
		/// <para>
		/// Structure of computation of handling attributes:
		/// <code>
		/// if( <a href="eParamIdx.html#21f06177fea8fba8694793a9734bd97e" title="DTMObjects.LOCAL1_DOWNLOAD_ACTIVE">idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE</a>==1 )
		///  eHandling == geNoModifiableforthiscurrenventuation
		/// else if( <a href="eParamIdx.html#8a54c4f0c92628e88d921f10a10e7c15" title="__DDC_addons_0_LOCAL4__mod__DDC__DATASETSTATE">idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE</a>==0 || (eWriteLock==1 && (eActualMode & 128)!=0 ) )
		///  eHandling == geNoModifiableforthiscurrenventuation
		/// else
		///  eHandling == ModifiableInOOSManual
		/// </code>
		/// </para>
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM31_LO_LO_PRI_cil_handling_attr(
			CAttributeComputation me,
			eAttributeIdx attr,
			Types.eOnOfflineIdx idx
		)
		{
			// Download active 1 overrides everything. After that, a dataset state of 0, or lock 1
			// with mode bit 128, blocks editing.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value==1 )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Types.eHandling.geNoModifiableforthiscurrenventuation;
			else if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value==0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value==1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128)!=0 ) )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Types.eHandling.geNoModifiableforthiscurrenventuation;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Types.eHandling.ModifiableInOOSManual;
			// Cleared only after the handling value is written.
			me.AttributeDelFlags( attr, idx, Types.tAttributeFlags.NotOwnerOfValue);
			// Informs observers on every call.
			me.AttributeInformObservers( attr, idx );
		}

		/// <summary>
		/// <para>
		/// Starts computation of handling attributes for attribute idxAttr_analog_input_block_1_PARAM32_LO_LO_LIM_cil
		/// </para>
		/// <para>
		/// Structure of computation of handling attributes:
		/// <code>
		/// if( <a href="eParamIdx.html#21f06177fea8fba8694793a9734bd97e" title="DTMObjects.LOCAL1_DOWNLOAD_ACTIVE">idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE</a>==1 )
		///  eHandling == geNoModifiableforthiscurrenventuation
		/// else if( <a href="eParamIdx.html#8a54c4f0c92628e88d921f10a10e7c15" title="__DDC_addons_0_LOCAL4__mod__DDC__DATASETSTATE">idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE</a>==0 || (eWriteLock==1 && (eActualMode & 128)!=0 ) )
		///  eHandling == geNoModifiableforthiscurrenventuation
		/// else
		///  eHandling == ModifiableInOOSManual
		/// </code>
		/// </para>
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM32_LO_LO_LIM_cil_handling_attr(
			CAttributeComputation me,
			eAttributeIdx attr,
			Types.eOnOfflineIdx idx
		)
		{
			// Each later condition is read only when the earlier ones have not already fixed the
			// result.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value==1 )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Types.eHandling.geNoModifiableforthiscurrenventuation;
			else if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value==0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value==1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128)!=0 ) )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Types.eHandling.geNoModifiableforthiscurrenventuation;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Types.eHandling.ModifiableInOOSManual;
			// Follows the value assignment on all paths.
			me.AttributeDelFlags( attr, idx, Types.tAttributeFlags.NotOwnerOfValue);
			// Notification is unconditional and comes last.
			me.AttributeInformObservers( attr, idx );
		}

		/// <summary>
		/// <para>
		/// Starts computation of handling attributes for attribute idxAttr_analog_input_block_1_PARAM37_FSAFE_TYPE_cil
		/// </para>
		/// <para>
		/// Structure of computation of handling attributes:
		/// <code>
		/// if( <a href="eParamIdx.html#21f06177fea8fba8694793a9734bd97e" title="DTMObjects.LOCAL1_DOWNLOAD_ACTIVE">idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE</a>==1 )
		///  eHandling == geNoModifiableforthiscurrenventuation
		/// else if( <a href="eParamIdx.html#8a54c4f0c92628e88d921f10a10e7c15" title="__DDC_addons_0_LOCAL4__mod__DDC__DATASETSTATE">idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE</a>==0 || (eWriteLock==1 && (eActualMode & 128)!=0 ) )
		///  eHandling == geNoModifiableforthiscurrenventuation
		/// else
		///  eHandling == ModifiableInOOSManual
		/// </code>
		/// </para>
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM37_FSAFE_TYPE_cil_handling_attr(
			CAttributeComputation me,
			eAttributeIdx attr,
			Types.eOnOfflineIdx idx
		)
		{
			// Download active at 1 is tested first. A dataset state of 0 blocks next, and the
			// combination of lock 1 with mode bit 128 blocks last.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value==1 )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Types.eHandling.geNoModifiableforthiscurrenventuation;
			else if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value==0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value==1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128)!=0 ) )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Types.eHandling.geNoModifiableforthiscurrenventuation;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Types.eHandling.ModifiableInOOSManual;
			// Cleared only after a value has been written.
			me.AttributeDelFlags( attr, idx, Types.tAttributeFlags.NotOwnerOfValue);
			// Notifies on each call, changed or not.
			me.AttributeInformObservers( attr, idx );
		}

		/// <summary>
		/// <para>
		/// Starts computation of handling attributes for attribute idxAttr_analog_input_block_1_PARAM38_FSAFE_VALUE_cil
		/// </para>
		/// <para>
		/// Structure of computation of handling attributes:
		/// <code>
		/// if( <a href="eParamIdx.html#21f06177fea8fba8694793a9734bd97e" title="DTMObjects.LOCAL1_DOWNLOAD_ACTIVE">idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE</a>==1 )
		///  eHandling == geNoModifiableforthiscurrenventuation
		/// else if( <a href="eParamIdx.html#8a54c4f0c92628e88d921f10a10e7c15" title="__DDC_addons_0_LOCAL4__mod__DDC__DATASETSTATE">idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE</a>==0 || (eWriteLock==1 && (eActualMode & 128)!=0 ) )
		///  eHandling == geNoModifiableforthiscurrenventuation
		/// else
		///  eHandling == ModifiableInOOSManual
		/// </code>
		/// </para>
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM38_FSAFE_VALUE_cil_handling_attr(
			CAttributeComputation me,
			eAttributeIdx attr,
			Types.eOnOfflineIdx idx
		)
		{
			// Same precedence as the other handlers: download active, then dataset state, then
			// lock together with mode bit 128.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value==1 )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Types.eHandling.geNoModifiableforthiscurrenventuation;
			else if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value==0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value==1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128)!=0 ) )
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Types.eHandling.geNoModifiableforthiscurrenventuation;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Types.eHandling.ModifiableInOOSManual;
			// Runs after the value is set on every branch.
			me.AttributeDelFlags( attr, idx, Types.tAttributeFlags.NotOwnerOfValue);
			// Always informs observers, after the flag is cleared.
			me.AttributeInformObservers( attr, idx );
		}

	}
}
