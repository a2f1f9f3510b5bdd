/*
 * Decides whether each of a set of analog input block parameters may be edited. Each method stores
 * READ_ONLY or READ_WRITE into the handling value of the attribute it is given, then publishes it.
 * Every method reads other device parameters through m_DeviceInteraction using the same idx it
 * received, writes the result through AttributeGetValue, and then clears INVALID and calls
 * AttributeInformObservers, in that order. Most methods share one rule: an active download forces
 * read-only; otherwise a dataset state of 0, or a write lock of 1 together with the TARGET bit in
 * the owning block's actual mode, gives read-only, and anything else gives read-write. The block 5
 * mode target and simulate status handlers use shorter rules.
 */
namespace DeviceDriver.AttributeComputation {
	using DeviceDriver.Types;
	using global::Types;

	public partial class CAttributeComputation : DeviceDriver.AttributeComputation.IAttributeComputationDirect_ForDDMethods
	{

		/// <summary>
		/// Static, with the instance passed in as me. attr names the handling attribute to
		/// overwrite, and idx selects which parameter values decide it. Every parameter read below
		/// uses this same idx, so the result depends only on values stored under that index.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_4_PARAM40_HI_ALM_OUT_D2_VALUE_cil_handling_attr( CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx )
		{
			// The download flag is tested first and overrides every other input. When it equals 1
			// the result is READ_ONLY and none of the lock or mode parameters are read. Any other
			// value, including 0, falls through to the lock test.
			if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx )).value = eHandling.READ_ONLY;
			}
			else
			{
				// Short-circuit evaluation: a dataset state of 0 gives READ_ONLY without reading
				// the write lock or mode. Otherwise the write lock must be 1 and the actual mode
				// must contain TARGET. Example: state 1, lock 1, and an actual mode holding TARGET
				// plus other bits gives READ_ONLY, because the mask ignores the other bits. State
				// 1 with lock 0 gives READ_WRITE whatever the mode is.
				if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
					|| ( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
						&& ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (int) eFF_BitEnum__analog_input_block_4_SECTNUM_5_0_ACTUAL.TARGET) != 0))
					)
				{
					((CAttrValueHandling)me.AttributeGetValue( attr, idx )).value = eHandling.READ_ONLY;
				}
				else
				{
					((CAttrValueHandling)me.AttributeGetValue( attr, idx )).value = eHandling.READ_WRITE;
				}
			}

			// The handling value is written before INVALID is cleared and observers are told. An
			// observer reacting to the notification therefore reads the new value with the flag
			// already removed. Moving these two calls above the if would publish the previous
			// result.
			me.AttributeDelFlags( (eAttributeIdx)attr, idx, tAttributeFlags.INVALID);
			// Called unconditionally, whether or not the computed handling differs from what was
			// stored before.
			me.AttributeInformObservers( (eAttributeIdx)attr, idx );
		}

		/// <summary>
		/// Same decision as the handler above, applied to a different attribute. The mode test
		/// still reads block 4's actual mode and block 4's TARGET member.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_4_PARAM41_LO_ALM_OUT_D1_STATUS_cil_handling_attr( CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx )
		{
			// Compared for equality with 1, so any other download value, not only 0, leaves the
			// decision to the lock test.
			if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx )).value = eHandling.READ_ONLY;
			}
			else
			{
				// The write lock alone is not enough here. Example: dataset state 1, lock 1, and
				// an actual mode without the TARGET bit gives READ_WRITE. Adding TARGET to the
				// same mode turns the result to READ_ONLY.
				if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
					|| ( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
						&& ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (int) eFF_BitEnum__analog_input_block_4_SECTNUM_5_0_ACTUAL.TARGET) != 0))
					)
				{
					((CAttrValueHandling)me.AttributeGetValue( attr, idx )).value = eHandling.READ_ONLY;
				}
				else
				{
					((CAttrValueHandling)me.AttributeGetValue( attr, idx )).value = eHandling.READ_WRITE;
				}
			}

			// INVALID is cleared only for this attribute at this idx, after its handling has been
			// set on every path through the if above.
			me.AttributeDelFlags( (eAttributeIdx)attr, idx, tAttributeFlags.INVALID);
			me.AttributeInformObservers( (eAttributeIdx)attr, idx );
		}

		/// <summary>
		/// Same three-input rule as the other block 4 handlers. Only the attribute that receives
		/// the result differs.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_4_PARAM41_LO_ALM_OUT_D2_VALUE_cil_handling_attr( CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx )
		{
			if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx )).value = eHandling.READ_ONLY;
			}
			else
			{
				// The mode parameter is cast to CAttrValueBitEnum1 rather than CAttrValueEnum1, so
				// it is tested with a bitmask and not by equality; the enum member is cast to int
				// for the AND.
				if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
					|| ( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
						&& ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (int) eFF_BitEnum__analog_input_block_4_SECTNUM_5_0_ACTUAL.TARGET) != 0))
					)
				{
					((CAttrValueHandling)me.AttributeGetValue( attr, idx )).value = eHandling.READ_ONLY;
				}
				else
				{
					((CAttrValueHandling)me.AttributeGetValue( attr, idx )).value = eHandling.READ_WRITE;
				}
			}

			me.AttributeDelFlags( (eAttributeIdx)attr, idx, tAttributeFlags.INVALID);
			me.AttributeInformObservers( (eAttributeIdx)attr, idx );
		}

		/// <summary>
		/// Follows the shared rule: download first, then dataset state, then write lock combined
		/// with block 4's actual mode.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_4_PARAM42_LOLO_ALM_OUT_D1_STATUS_cil_handling_attr( CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx )
		{
			if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx )).value = eHandling.READ_ONLY;
			}
			else
			{
				// A dataset state of 0 is decisive on its own. Example: state 0, lock 0 gives
				// READ_ONLY even though the lock is open.
				if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
					|| ( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
						&& ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (int) eFF_BitEnum__analog_input_block_4_SECTNUM_5_0_ACTUAL.TARGET) != 0))
					)
				{
					((CAttrValueHandling)me.AttributeGetValue( attr, idx )).value = eHandling.READ_ONLY;
				}
				else
				{
					((CAttrValueHandling)me.AttributeGetValue( attr, idx )).value = eHandling.READ_WRITE;
				}
			}

			// Both handling branches end here, so the flag clear and the notification happen for
			// READ_ONLY and READ_WRITE alike.
			me.AttributeDelFlags( (eAttributeIdx)attr, idx, tAttributeFlags.INVALID);
			me.AttributeInformObservers( (eAttributeIdx)attr, idx );
		}

		/// <summary>
		/// Same rule again. Each attribute has its own handler, so changing the rule for one leaves
		/// the others untouched.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_4_PARAM42_LOLO_ALM_OUT_D2_VALUE_cil_handling_attr( CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx )
		{
			if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx )).value = eHandling.READ_ONLY;
			}
			else
			{
				// Three reads in the worst case: dataset state, write lock, then actual mode. A
				// non-zero state with lock other than 1 stops after two reads.
				if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
					|| ( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
						&& ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (int) eFF_BitEnum__analog_input_block_4_SECTNUM_5_0_ACTUAL.TARGET) != 0))
					)
				{
					((CAttrValueHandling)me.AttributeGetValue( attr, idx )).value = eHandling.READ_ONLY;
				}
				else
				{
					((CAttrValueHandling)me.AttributeGetValue( attr, idx )).value = eHandling.READ_WRITE;
				}
			}

			me.AttributeDelFlags( (eAttributeIdx)attr, idx, tAttributeFlags.INVALID);
			me.AttributeInformObservers( (eAttributeIdx)attr, idx );
		}

		/// <summary>
		/// Uses the shared rule with block 4's actual mode as the third input.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_4_PARAM43_ALM_OUT_D_MODE_cil_handling_attr( CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx )
		{
			if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx )).value = eHandling.READ_ONLY;
			}
			else
			{
				// Example: download 0, state 2, lock 1, mode without TARGET gives READ_WRITE. The
				// state only matters when it is exactly 0.
				if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
					|| ( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
						&& ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (int) eFF_BitEnum__analog_input_block_4_SECTNUM_5_0_ACTUAL.TARGET) != 0))
					)
				{
					((CAttrValueHandling)me.AttributeGetValue( attr, idx )).value = eHandling.READ_ONLY;
				}
				else
				{
					((CAttrValueHandling)me.AttributeGetValue( attr, idx )).value = eHandling.READ_WRITE;
				}
			}

			// Observers are told only after the flag is removed, matching the order used by every
			// handler.
			me.AttributeDelFlags( (eAttributeIdx)attr, idx, tAttributeFlags.INVALID);
			me.AttributeInformObservers( (eAttributeIdx)attr, idx );
		}

		/// <summary>
		/// Shared rule, block 4 mode input.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_4_PARAM44_ALARM_OUT_D1_STATUS_cil_handling_attr( CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx )
		{
			if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx )).value = eHandling.READ_ONLY;
			}
			else
			{
				// The TARGET test is a bitwise AND against the actual mode's value, so READ_ONLY
				// needs that one bit set; other set bits neither help nor hinder.
				if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
					|| ( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
						&& ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (int) eFF_BitEnum__analog_input_block_4_SECTNUM_5_0_ACTUAL.TARGET) != 0))
					)
				{
					((CAttrValueHandling)me.AttributeGetValue( attr, idx )).value = eHandling.READ_ONLY;
				}
				else
				{
					((CAttrValueHandling)me.AttributeGetValue( attr, idx )).value = eHandling.READ_WRITE;
				}
			}

			me.AttributeDelFlags( (eAttributeIdx)attr, idx, tAttributeFlags.INVALID);
			me.AttributeInformObservers( (eAttributeIdx)attr, idx );
		}

		/// <summary>
		/// Shared rule, block 4 mode input.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_4_PARAM44_ALARM_OUT_D2_VALUE_cil_handling_attr( CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx )
		{
			if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx )).value = eHandling.READ_ONLY;
			}
			else
			{
				// Evaluation order: state check, then lock, then mode bit. A lock other than 1
				// skips the mode read.
				if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
					|| ( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
						&& ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (int) eFF_BitEnum__analog_input_block_4_SECTNUM_5_0_ACTUAL.TARGET) != 0))
					)
				{
					((CAttrValueHandling)me.AttributeGetValue( attr, idx )).value = eHandling.READ_ONLY;
				}
				else
				{
					((CAttrValueHandling)me.AttributeGetValue( attr, idx )).value = eHandling.READ_WRITE;
				}
			}

			// Same flag clear and notify pair as above. The attr cast leaves the value unchanged,
			// since attr already has that type.
			me.AttributeDelFlags( (eAttributeIdx)attr, idx, tAttributeFlags.INVALID);
			me.AttributeInformObservers( (eAttributeIdx)attr, idx );
		}
		/// <summary>
		/// A character-record attribute, still decided by block 4's actual mode rather than by any
		/// parameter of the record itself.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_4_CHAR0___ai_character1_BLOCK_TAG_cil_handling_attr( CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx )
		{
			if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx )).value = eHandling.READ_ONLY;
			}
			else
			{
				// Example: state 1, lock 1, TARGET set gives READ_ONLY; state 1, lock 1, TARGET
				// clear gives READ_WRITE.
				if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
					|| ( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
						&& ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (int) eFF_BitEnum__analog_input_block_4_SECTNUM_5_0_ACTUAL.TARGET) != 0))
					)
				{
					((CAttrValueHandling)me.AttributeGetValue( attr, idx )).value = eHandling.READ_ONLY;
				}
				else
				{
					((CAttrValueHandling)me.AttributeGetValue( attr, idx )).value = eHandling.READ_WRITE;
				}
			}

			me.AttributeDelFlags( (eAttributeIdx)attr, idx, tAttributeFlags.INVALID);
			me.AttributeInformObservers( (eAttributeIdx)attr, idx );
		}

		/// <summary>
		/// First of the block 5 handlers. The download flag, dataset state and write lock are the
		/// same parameters the block 4 handlers read. Only the mode parameter and its TARGET member
		/// switch to block 5.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_5_PARAM2_TAG_DESC_cil_handling_attr( CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx )
		{
			if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx )).value = eHandling.READ_ONLY;
			}
			else
			{
				// Block 5's actual mode is masked with block 5's TARGET member. Block 4's mode has
				// no effect on block 5 attributes.
				if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
					|| ( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
						&& ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (int) eFF_BitEnum__analog_input_block_5_SECTNUM_5_0_ACTUAL.TARGET) != 0))
					)
				{
					((CAttrValueHandling)me.AttributeGetValue( attr, idx )).value = eHandling.READ_ONLY;
				}
				else
				{
					((CAttrValueHandling)me.AttributeGetValue( attr, idx )).value = eHandling.READ_WRITE;
				}
			}

			me.AttributeDelFlags( (eAttributeIdx)attr, idx, tAttributeFlags.INVALID);
			me.AttributeInformObservers( (eAttributeIdx)attr, idx );
		}

		/// <summary>
		/// Shared rule with block 5's actual mode as the third input.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_5_PARAM3_STRATEGY_cil_handling_attr( CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx )
		{
			if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx )).value = eHandling.READ_ONLY;
			}
			else
			{
				// Example: lock 1 with block 5's actual mode holding TARGET gives READ_ONLY here,
				// even if block 4's mode lacks it.
				if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
					|| ( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
						&& ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (int) eFF_BitEnum__analog_input_block_5_SECTNUM_5_0_ACTUAL.TARGET) != 0))
					)
				{
					((CAttrValueHandling)me.AttributeGetValue( attr, idx )).value = eHandling.READ_ONLY;
				}
				else
				{
					((CAttrValueHandling)me.AttributeGetValue( attr, idx )).value = eHandling.READ_WRITE;
				}
			}

			me.AttributeDelFlags( (eAttributeIdx)attr, idx, tAttributeFlags.INVALID);
			me.AttributeInformObservers( (eAttributeIdx)attr, idx );
		}

		/// <summary>
		/// Shared rule with block 5's actual mode as the third input.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_5_PARAM4_ALERT_KEY_cil_handling_attr( CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx )
		{
			if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx )).value = eHandling.READ_ONLY;
			}
			else
			{
				// The dataset state check comes before the lock, so a state of 0 makes READ_ONLY
				// regardless of block 5's mode.
				if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
					|| ( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
						&& ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (int) eFF_BitEnum__analog_input_block_5_SECTNUM_5_0_ACTUAL.TARGET) != 0))
					)
				{
					((CAttrValueHandling)me.AttributeGetValue( attr, idx )).value = eHandling.READ_ONLY;
				}
				else
				{
					((CAttrValueHandling)me.AttributeGetValue( attr, idx )).value = eHandling.READ_WRITE;
				}
			}

			me.AttributeDelFlags( (eAttributeIdx)attr, idx, tAttributeFlags.INVALID);
			me.AttributeInformObservers( (eAttributeIdx)attr, idx );
		}

		/// <summary>
		/// Depends on the write lock alone. Neither the download flag nor the dataset state nor any
		/// mode is read.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_5_PARAM5_MODE_BLK1_TARGET_cil_handling_attr( CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx )
		{
			// Example: lock 1 gives READ_ONLY even with no download active. Lock 0 gives
			// READ_WRITE even while the download flag is 1. Any lock value other than 1 counts as
			// unlocked.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx )).value = eHandling.READ_ONLY;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx )).value = eHandling.READ_WRITE;
			}

			// Although the rule is shorter, the flag clear and notification follow in the same
			// order as in the other handlers.
			me.AttributeDelFlags( (eAttributeIdx)attr, idx, tAttributeFlags.INVALID);
			me.AttributeInformObservers( (eAttributeIdx)attr, idx );
		}

		/// <summary>
		/// Back to the full rule, so this attribute can be locked by a download while the one
		/// handled above cannot.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_5_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr( CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx )
		{
			if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx )).value = eHandling.READ_ONLY;
			}
			else
			{
				// Mode bits come from block 5's actual mode, tested against block 5's TARGET
				// member.
				if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
					|| ( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
						&& ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (int) eFF_BitEnum__analog_input_block_5_SECTNUM_5_0_ACTUAL.TARGET) != 0))
					)
				{
					((CAttrValueHandling)me.AttributeGetValue( attr, idx )).value = eHandling.READ_ONLY;
				}
				else
				{
					((CAttrValueHandling)me.AttributeGetValue( attr, idx )).value = eHandling.READ_WRITE;
				}
			}

			me.AttributeDelFlags( (eAttributeIdx)attr, idx, tAttributeFlags.INVALID);
			me.AttributeInformObservers( (eAttributeIdx)attr, idx );
		}

		/// <summary>
		/// Shared rule with block 5's actual mode as the third input.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_5_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr( CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx )
		{
			if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx )).value = eHandling.READ_ONLY;
			}
			else
			{
				// Example: download 0, state 1, lock 0 gives READ_WRITE without reading the mode
				// at all.
				if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
					|| ( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
						&& ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (int) eFF_BitEnum__analog_input_block_5_SECTNUM_5_0_ACTUAL.TARGET) != 0))
					)
				{
					((CAttrValueHandling)me.AttributeGetValue( attr, idx )).value = eHandling.READ_ONLY;
				}
				else
				{
					((CAttrValueHandling)me.AttributeGetValue( attr, idx )).value = eHandling.READ_WRITE;
				}
			}

			me.AttributeDelFlags( (eAttributeIdx)attr, idx, tAttributeFlags.INVALID);
			me.AttributeInformObservers( (eAttributeIdx)attr, idx );
		}

		/// <summary>
		/// Shared rule with block 5's actual mode as the third input.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_5_PARAM8_OUT1_STATUS_cil_handling_attr( CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx )
		{
			if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx )).value = eHandling.READ_ONLY;
			}
			else
			{
				// READ_ONLY needs a dataset state of 0 or, failing that, lock 1 and the TARGET bit
				// together.
				if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
					|| ( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
						&& ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (int) eFF_BitEnum__analog_input_block_5_SECTNUM_5_0_ACTUAL.TARGET) != 0))
					)
				{
					((CAttrValueHandling)me.AttributeGetValue( attr, idx )).value = eHandling.READ_ONLY;
				}
				else
				{
					((CAttrValueHandling)me.AttributeGetValue( attr, idx )).value = eHandling.READ_WRITE;
				}
			}

			// Clears INVALID and notifies for this attribute at this idx, after the handling has
			// been written.
			me.AttributeDelFlags( (eAttributeIdx)attr, idx, tAttributeFlags.INVALID);
			me.AttributeInformObservers( (eAttributeIdx)attr, idx );
		}

		/// <summary>
		/// Decided by a single parameter of block 5, the simulate enable value. Download, dataset
		/// state, write lock and mode are not consulted.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_5_PARAM9_SIMULATE1_SIMULATE_STATUS_cil_handling_attr( CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx )
		{
			// Only the exact value 2 gives READ_ONLY. Every other value, such as 0 or 1, gives
			// READ_WRITE.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM9_SIMULATE5_ENABLE_DISABLE, idx)).value == 2)
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx )).value = eHandling.READ_ONLY;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx )).value = eHandling.READ_WRITE;
			}

			// The same clear and notify pair closes this handler, so observers see the result
			// however it was chosen.
			me.AttributeDelFlags( (eAttributeIdx)attr, idx, tAttributeFlags.INVALID);
			me.AttributeInformObservers( (eAttributeIdx)attr, idx );
		}
	}
}
