/*
 * Decides, for each of a set of analog input block attributes, whether the attribute is writeable
 * or notWriteable in the data set that idx selects, and then publishes that decision. Every method
 * except the one for analog_input_block_3 PARAM5_MODE_BLK1_TARGET applies the same three-step
 * rule. First, download active equal to 1 blocks writing. Next, a data set state of 0 blocks it,
 * and so does a write lock of 1 combined with bit 7 of the block's actual mode. Otherwise the
 * attribute is writeable. Each method reads parameters through m_DeviceInteraction, stores the
 * result through AttributeGetValue, clears ignoreTryReadMask and then informs observers, in that
 * order.
 */
using Types;
using DeviceDriver.Types;

using DeviceDriver;

namespace DeviceDriver.AttributeComputation
{
	public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
	{
		/// <summary>
		/// this function gathers attribute values from parameters
		///		for the attribute "analog_input_block_2:PARAM39_HIHI_ALM_OUT_D2_VALUE"
		/// this function is called after attribute computation for sources completed
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM39_HIHI_ALM_OUT_D2_VALUE_cil_handling_attr (
			CAttributeComputation me , DeviceDriver.Types.eAttributeIdx attr , global::Types.eOnOfflineIdx idx)
		{
			// The handling comes from a fixed priority order. Download active equal to 1 wins
			// first, then data set state equal to 0, then write lock equal to 1 together with a
			// set bit in the block's actual mode; anything else is writeable. Example: download 0,
			// data set state 1, write lock 1 and mode actual 0x88. Here 1 << 7 is 128, because the
			// shift binds tighter than &, and 0x88 & 128 = 128, which is nonzero, so the result is
			// notWriteable. With mode 0x08 the same inputs give 0 and writeable.
			if	( 
					//
					// 1 == Param::DTMObjects::LOCAL1:DOWNLOAD_ACTIVE
					//
					( 
						(DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
								DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE ,
								idx
							)
						)
						
					).value == 1
			   )
			{
				((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue (attr , idx)).value = global::Types.eHandling.notWriteable;
			}
			else if	( 
							//
							// 0 == Param::DDC_addons::LOCAL4:__BLOCK__DATASETSTATE
							//
							( 
								(DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
										DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE ,
										idx
									)
								)
								
							).value == 0
					|| ( 
							//
							// 1 == Param::___resource_block_2:PARAM34_WRITE_LOCK
							//
							( 
								(DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
										DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK ,
										idx
									)
								)
								
							).value == 1
							
						//
						// BIT 1 TEST FOR analog_input_block_2:PARAM5_MODE_BLK2_ACTUAL
						//
						 && ( ( 
									(DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
											DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL ,
											idx
										)
									)
									
								).value & 1 << 7
								
							) != 0
							)
					)
			{
				((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue (attr , idx)).value = global::Types.eHandling.notWriteable;
			}
			else
			{
				((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue (attr , idx)).value = global::Types.eHandling.writeable;
			}
			// The ignoreTryReadMask flag is removed on all three paths, and only after the
			// handling has been stored, so it is not dropped while the attribute still holds the
			// handling from an earlier computation.
			me.AttributeDelFlags (attr , idx , global::Types.tAttributeFlags.ignoreTryReadMask);
			// Notification comes last, so observers that read the attribute when informed see both
			// the new handling and the cleared flag; moving this call earlier would let them see
			// the old state.
			me.AttributeInformObservers (attr , idx);
		}
		/// <summary>
		/// this function gathers attribute values from parameters
		///		for the attribute "analog_input_block_2:PARAM40_HI_ALM_OUT_D1_STATUS"
		/// this function is called after attribute computation for sources completed
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM40_HI_ALM_OUT_D1_STATUS_cil_handling_attr (
			CAttributeComputation me , DeviceDriver.Types.eAttributeIdx attr , global::Types.eOnOfflineIdx idx)
		{
			// Uses the same priority order as the other analog_input_block_2 attributes here.
			// Short-circuit evaluation decides what gets read: when data set state is 0 the ||
			// stops, so neither the write lock nor the actual mode is fetched, and the attribute
			// is notWriteable whatever those hold. Only the exact values 1 and 0 in the compared
			// parameters trigger the rules; a data set state of 3, for instance, passes on to the
			// write lock test.
			if	( 
					//
					// 1 == Param::DTMObjects::LOCAL1:DOWNLOAD_ACTIVE
					//
					( 
						(DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
								DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE ,
								idx
							)
						)
						
					).value == 1
			   )
			{
				((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue (attr , idx)).value = global::Types.eHandling.notWriteable;
			}
			else if	( 
							//
							// 0 == Param::DDC_addons::LOCAL4:__BLOCK__DATASETSTATE
							//
							( 
								(DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
										DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE ,
										idx
									)
								)
								
							).value == 0
					|| ( 
							//
							// 1 == Param::___resource_block_2:PARAM34_WRITE_LOCK
							//
							( 
								(DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
										DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK ,
										idx
									)
								)
								
							).value == 1
							
						//
						// BIT 1 TEST FOR analog_input_block_2:PARAM5_MODE_BLK2_ACTUAL
						//
						 && ( ( 
									(DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
											DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL ,
											idx
										)
									)
									
								).value & 1 << 7
								
							) != 0
							)
					)
			{
				((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue (attr , idx)).value = global::Types.eHandling.notWriteable;
			}
			else
			{
				((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue (attr , idx)).value = global::Types.eHandling.writeable;
			}
			// The flag is cleared on whichever branch ran, and only after the handling field has
			// been written for this attr and idx.
			me.AttributeDelFlags (attr , idx , global::Types.tAttributeFlags.ignoreTryReadMask);
			// Observers learn of the change after both value and flags are final, so a reader
			// triggered by the notification sees the handling together with the cleared flag.
			me.AttributeInformObservers (attr , idx);
		}
		/// <summary>
		/// this function gathers attribute values from parameters
		///		for the attribute "analog_input_block_2:PARAM40_HI_ALM_OUT_D2_VALUE"
		/// this function is called after attribute computation for sources completed
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM40_HI_ALM_OUT_D2_VALUE_cil_handling_attr (
			CAttributeComputation me , DeviceDriver.Types.eAttributeIdx attr , global::Types.eOnOfflineIdx idx)
		{
			// When the write lock is not 1, the && stops before the mode parameter is read, so an
			// unlocked block with download not active and a nonzero data set state is writeable
			// regardless of its mode. Example: download 0, data set state 1, write lock 0 and mode
			// 0xFF give writeable. Changing only the write lock to 1 makes 0xFF & 128 = 128 count
			// and yields notWriteable.
			if	( 
					//
					// 1 == Param::DTMObjects::LOCAL1:DOWNLOAD_ACTIVE
					//
					( 
						(DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
								DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE ,
								idx
							)
						)
						
					).value == 1
			   )
			{
				((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue (attr , idx)).value = global::Types.eHandling.notWriteable;
			}
			else if	( 
							//
							// 0 == Param::DDC_addons::LOCAL4:__BLOCK__DATASETSTATE
							//
							( 
								(DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
										DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE ,
										idx
									)
								)
								
							).value == 0
					|| ( 
							//
							// 1 == Param::___resource_block_2:PARAM34_WRITE_LOCK
							//
							( 
								(DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
										DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK ,
										idx
									)
								)
								
							).value == 1
							
						//
						// BIT 1 TEST FOR analog_input_block_2:PARAM5_MODE_BLK2_ACTUAL
						//
						 && ( ( 
									(DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
											DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL ,
											idx
										)
									)
									
								).value & 1 << 7
								
							) != 0
							)
					)
			{
				((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue (attr , idx)).value = global::Types.eHandling.notWriteable;
			}
			else
			{
				((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue (attr , idx)).value = global::Types.eHandling.writeable;
			}
			// Clearing ignoreTryReadMask here does not depend on the handling outcome; writeable
			// and notWriteable results both end with the flag removed.
			me.AttributeDelFlags (attr , idx , global::Types.tAttributeFlags.ignoreTryReadMask);
			// The call to inform observers is made on every computation, including when the stored
			// handling did not change.
			me.AttributeInformObservers (attr , idx);
		}
		/// <summary>
		/// this function gathers attribute values from parameters
		///		for the attribute "analog_input_block_2:PARAM41_LO_ALM_OUT_D1_STATUS"
		/// this function is called after attribute computation for sources completed
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM41_LO_ALM_OUT_D1_STATUS_cil_handling_attr (
			CAttributeComputation me , DeviceDriver.Types.eAttributeIdx attr , global::Types.eOnOfflineIdx idx)
		{
			// The mode test looks only at the single bit selected by 1 << 7, that is mask 128, and
			// lower bits are ignored. Example: write lock 1 with mode 0x7F gives 0x7F & 128 = 0,
			// so the else-if is false and, with download 0 and a nonzero data set state, the
			// attribute is writeable. Mode 0x80 alone gives 128 and makes it notWriteable.
			if	( 
					//
					// 1 == Param::DTMObjects::LOCAL1:DOWNLOAD_ACTIVE
					//
					( 
						(DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
								DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE ,
								idx
							)
						)
						
					).value == 1
			   )
			{
				((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue (attr , idx)).value = global::Types.eHandling.notWriteable;
			}
			else if	( 
							//
							// 0 == Param::DDC_addons::LOCAL4:__BLOCK__DATASETSTATE
							//
							( 
								(DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
										DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE ,
										idx
									)
								)
								
							).value == 0
					|| ( 
							//
							// 1 == Param::___resource_block_2:PARAM34_WRITE_LOCK
							//
							( 
								(DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
										DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK ,
										idx
									)
								)
								
							).value == 1
							
						//
						// BIT 1 TEST FOR analog_input_block_2:PARAM5_MODE_BLK2_ACTUAL
						//
						 && ( ( 
									(DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
											DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL ,
											idx
										)
									)
									
								).value & 1 << 7
								
							) != 0
							)
					)
			{
				((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue (attr , idx)).value = global::Types.eHandling.notWriteable;
			}
			else
			{
				((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue (attr , idx)).value = global::Types.eHandling.writeable;
			}
			// The flag mask is removed for the same attr and idx the handling was written to, and
			// after that write, so the two updates stay in step.
			me.AttributeDelFlags (attr , idx , global::Types.tAttributeFlags.ignoreTryReadMask);
			// Notification follows the flag update; reversing these two lines would let an
			// observer see the new handling while the ignoreTryReadMask flag is still set.
			me.AttributeInformObservers (attr , idx);
		}
		/// <summary>
		/// this function gathers attribute values from parameters
		///		for the attribute "analog_input_block_2:PARAM41_LO_ALM_OUT_D2_VALUE"
		/// this function is called after attribute computation for sources completed
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM41_LO_ALM_OUT_D2_VALUE_cil_handling_attr (
			CAttributeComputation me , DeviceDriver.Types.eAttributeIdx attr , global::Types.eOnOfflineIdx idx)
		{
			// Download active is checked before anything else. While it equals 1 the attribute is
			// notWriteable even if the data set state is nonzero and the block is unlocked. For
			// example, download 1, data set state 1 and write lock 0 still yield notWriteable, and
			// the other three parameters are not read at all.
			if	( 
					//
					// 1 == Param::DTMObjects::LOCAL1:DOWNLOAD_ACTIVE
					//
					( 
						(DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
								DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE ,
								idx
							)
						)
						
					).value == 1
			   )
			{
				((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue (attr , idx)).value = global::Types.eHandling.notWriteable;
			}
			else if	( 
							//
							// 0 == Param::DDC_addons::LOCAL4:__BLOCK__DATASETSTATE
							//
							( 
								(DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
										DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE ,
										idx
									)
								)
								
							).value == 0
					|| ( 
							//
							// 1 == Param::___resource_block_2:PARAM34_WRITE_LOCK
							//
							( 
								(DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
										DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK ,
										idx
									)
								)
								
							).value == 1
							
						//
						// BIT 1 TEST FOR analog_input_block_2:PARAM5_MODE_BLK2_ACTUAL
						//
						 && ( ( 
									(DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
											DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL ,
											idx
										)
									)
									
								).value & 1 << 7
								
							) != 0
							)
					)
			{
				((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue (attr , idx)).value = global::Types.eHandling.notWriteable;
			}
			else
			{
				((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue (attr , idx)).value = global::Types.eHandling.writeable;
			}
			// Removing ignoreTryReadMask is the step shared by all branches, so a new branch added
			// above needs no flag handling of its own as long as it only writes the handling.
			me.AttributeDelFlags (attr , idx , global::Types.tAttributeFlags.ignoreTryReadMask);
			// Observers are told last for this attr and idx; any new state change belongs above
			// this call so that observers can see it.
			me.AttributeInformObservers (attr , idx);
		}
		/// <summary>
		/// this function gathers attribute values from parameters
		///		for the attribute "analog_input_block_2:PARAM42_LOLO_ALM_OUT_D1_STATUS"
		/// this function is called after attribute computation for sources completed
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM42_LOLO_ALM_OUT_D1_STATUS_cil_handling_attr (
			CAttributeComputation me , DeviceDriver.Types.eAttributeIdx attr , global::Types.eOnOfflineIdx idx)
		{
			// The download, data set state and write lock reads go through CAttrValueEnum1 and are
			// compared as whole values. The mode goes through CAttrValueBitEnum1, and its value is
			// masked rather than compared. Both notWriteable branches store the same result, so
			// which one fires changes only which parameters were read, not the outcome. Example:
			// download 0 and data set state 0 give notWriteable after two reads.
			if	( 
					//
					// 1 == Param::DTMObjects::LOCAL1:DOWNLOAD_ACTIVE
					//
					( 
						(DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
								DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE ,
								idx
							)
						)
						
					).value == 1
			   )
			{
				((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue (attr , idx)).value = global::Types.eHandling.notWriteable;
			}
			else if	( 
							//
							// 0 == Param::DDC_addons::LOCAL4:__BLOCK__DATASETSTATE
							//
							( 
								(DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
										DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE ,
										idx
									)
								)
								
							).value == 0
					|| ( 
							//
							// 1 == Param::___resource_block_2:PARAM34_WRITE_LOCK
							//
							( 
								(DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
										DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK ,
										idx
									)
								)
								
							).value == 1
							
						//
						// BIT 1 TEST FOR analog_input_block_2:PARAM5_MODE_BLK2_ACTUAL
						//
						 && ( ( 
									(DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
											DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL ,
											idx
										)
									)
									
								).value & 1 << 7
								
							) != 0
							)
					)
			{
				((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue (attr , idx)).value = global::Types.eHandling.notWriteable;
			}
			else
			{
				((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue (attr , idx)).value = global::Types.eHandling.writeable;
			}
			// The flag removal runs after the whole if/else chain, so none of the three outcomes
			// skips it.
			me.AttributeDelFlags (attr , idx , global::Types.tAttributeFlags.ignoreTryReadMask);
			// Notification closes the computation for this attribute, and observers see the
			// handling set above.
			me.AttributeInformObservers (attr , idx);
		}
		/// <summary>
		/// this function gathers attribute values from parameters
		///		for the attribute "analog_input_block_2:PARAM42_LOLO_ALM_OUT_D2_VALUE"
		/// this function is called after attribute computation for sources completed
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM42_LOLO_ALM_OUT_D2_VALUE_cil_handling_attr (
			CAttributeComputation me , DeviceDriver.Types.eAttributeIdx attr , global::Types.eOnOfflineIdx idx)
		{
			// Writeable is reached only when download active is not 1, data set state is not 0,
			// and the write lock and mode bit are not both set. Example: download 0, data set
			// state 2, write lock 1 and mode 0x01 give 0x01 & 128 = 0. The lock alone is not
			// enough, so the result is writeable.
			if	( 
					//
					// 1 == Param::DTMObjects::LOCAL1:DOWNLOAD_ACTIVE
					//
					( 
						(DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
								DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE ,
								idx
							)
						)
						
					).value == 1
			   )
			{
				((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue (attr , idx)).value = global::Types.eHandling.notWriteable;
			}
			else if	( 
							//
							// 0 == Param::DDC_addons::LOCAL4:__BLOCK__DATASETSTATE
							//
							( 
								(DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
										DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE ,
										idx
									)
								)
								
							).value == 0
					|| ( 
							//
							// 1 == Param::___resource_block_2:PARAM34_WRITE_LOCK
							//
							( 
								(DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
										DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK ,
										idx
									)
								)
								
							).value == 1
							
						//
						// BIT 1 TEST FOR analog_input_block_2:PARAM5_MODE_BLK2_ACTUAL
						//
						 && ( ( 
									(DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
											DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL ,
											idx
										)
									)
									
								).value & 1 << 7
								
							) != 0
							)
					)
			{
				((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue (attr , idx)).value = global::Types.eHandling.notWriteable;
			}
			else
			{
				((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue (attr , idx)).value = global::Types.eHandling.writeable;
			}
			// After the handling decision, the ignoreTryReadMask bits are removed for this
			// attribute in the data set selected by idx.
			me.AttributeDelFlags (attr , idx , global::Types.tAttributeFlags.ignoreTryReadMask);
			// Observers are informed once per call, after both the value and flag updates.
			me.AttributeInformObservers (attr , idx);
		}
		/// <summary>
		/// this function gathers attribute values from parameters
		///		for the attribute "analog_input_block_2:PARAM43_ALM_OUT_D_MODE"
		/// this function is called after attribute computation for sources completed
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM43_ALM_OUT_D_MODE_cil_handling_attr (
			CAttributeComputation me , DeviceDriver.Types.eAttributeIdx attr , global::Types.eOnOfflineIdx idx)
		{
			// This attribute's handling does not depend on its own value. It follows the same
			// download, data set state, write lock and analog_input_block_2 actual mode parameters
			// as the alarm value and status attributes above. Example: download 0 and data set
			// state 0 give notWriteable, whatever the lock and mode hold.
			if	( 
					//
					// 1 == Param::DTMObjects::LOCAL1:DOWNLOAD_ACTIVE
					//
					( 
						(DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
								DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE ,
								idx
							)
						)
						
					).value == 1
			   )
			{
				((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue (attr , idx)).value = global::Types.eHandling.notWriteable;
			}
			else if	( 
							//
							// 0 == Param::DDC_addons::LOCAL4:__BLOCK__DATASETSTATE
							//
							( 
								(DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
										DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE ,
										idx
									)
								)
								
							).value == 0
					|| ( 
							//
							// 1 == Param::___resource_block_2:PARAM34_WRITE_LOCK
							//
							( 
								(DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
										DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK ,
										idx
									)
								)
								
							).value == 1
							
						//
						// BIT 1 TEST FOR analog_input_block_2:PARAM5_MODE_BLK2_ACTUAL
						//
						 && ( ( 
									(DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
											DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL ,
											idx
										)
									)
									
								).value & 1 << 7
								
							) != 0
							)
					)
			{
				((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue (attr , idx)).value = global::Types.eHandling.notWriteable;
			}
			else
			{
				((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue (attr , idx)).value = global::Types.eHandling.writeable;
			}
			// The flag is cleared after the handling write, regardless of which of the three
			// branches ran.
			me.AttributeDelFlags (attr , idx , global::Types.tAttributeFlags.ignoreTryReadMask);
			// Informing observers last keeps the notification consistent with both updates made
			// above.
			me.AttributeInformObservers (attr , idx);
		}
		/// <summary>
		/// this function gathers attribute values from parameters
		///		for the attribute "analog_input_block_2:PARAM44_ALARM_OUT_D1_STATUS"
		/// this function is called after attribute computation for sources completed
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM44_ALARM_OUT_D1_STATUS_cil_handling_attr (
			CAttributeComputation me , DeviceDriver.Types.eAttributeIdx attr , global::Types.eOnOfflineIdx idx)
		{
			// Every parameter read passes the caller's idx, so each data set is judged only on its
			// own parameter values. Example for one idx: download 0, data set state 1, write lock
			// 1 and mode 0x90 give 0x90 & 128 = 128, so the result is notWriteable. With the same
			// values except mode 0x10, the result would be writeable.
			if	( 
					//
					// 1 == Param::DTMObjects::LOCAL1:DOWNLOAD_ACTIVE
					//
					( 
						(DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
								DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE ,
								idx
							)
						)
						
					).value == 1
			   )
			{
				((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue (attr , idx)).value = global::Types.eHandling.notWriteable;
			}
			else if	( 
							//
							// 0 == Param::DDC_addons::LOCAL4:__BLOCK__DATASETSTATE
							//
							( 
								(DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
										DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE ,
										idx
									)
								)
								
							).value == 0
					|| ( 
							//
							// 1 == Param::___resource_block_2:PARAM34_WRITE_LOCK
							//
							( 
								(DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
										DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK ,
										idx
									)
								)
								
							).value == 1
							
						//
						// BIT 1 TEST FOR analog_input_block_2:PARAM5_MODE_BLK2_ACTUAL
						//
						 && ( ( 
									(DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
											DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL ,
											idx
										)
									)
									
								).value & 1 << 7
								
							) != 0
							)
					)
			{
				((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue (attr , idx)).value = global::Types.eHandling.notWriteable;
			}
			else
			{
				((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue (attr , idx)).value = global::Types.eHandling.writeable;
			}
			// Clearing the flag follows the handling write for the same attr and idx pair, on
			// every branch.
			me.AttributeDelFlags (attr , idx , global::Types.tAttributeFlags.ignoreTryReadMask);
			// Observers are informed only after both updates, so they see the handling chosen by
			// the rule above.
			me.AttributeInformObservers (attr , idx);
		}
		/// <summary>
		/// this function gathers attribute values from parameters
		///		for the attribute "analog_input_block_2:PARAM44_ALARM_OUT_D2_VALUE"
		/// this function is called after attribute computation for sources completed
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM44_ALARM_OUT_D2_VALUE_cil_handling_attr (
			CAttributeComputation me , DeviceDriver.Types.eAttributeIdx attr , global::Types.eOnOfflineIdx idx)
		{
			// Within the else-if, data set state is read first. The write lock is read only if the
			// state is not 0, and the mode is read only when the write lock equals 1. So a call
			// makes at most four parameter reads, and at least one, when download active equals 1.
			if	( 
					//
					// 1 == Param::DTMObjects::LOCAL1:DOWNLOAD_ACTIVE
					//
					( 
						(DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
								DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE ,
								idx
							)
						)
						
					).value == 1
			   )
			{
				((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue (attr , idx)).value = global::Types.eHandling.notWriteable;
			}
			else if	( 
							//
							// 0 == Param::DDC_addons::LOCAL4:__BLOCK__DATASETSTATE
							//
							( 
								(DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
										DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE ,
										idx
									)
								)
								
							).value == 0
					|| ( 
							//
							// 1 == Param::___resource_block_2:PARAM34_WRITE_LOCK
							//
							( 
								(DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
										DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK ,
										idx
									)
								)
								
							).value == 1
							
						//
						// BIT 1 TEST FOR analog_input_block_2:PARAM5_MODE_BLK2_ACTUAL
						//
						 && ( ( 
									(DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
											DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL ,
											idx
										)
									)
									
								).value & 1 << 7
								
							) != 0
							)
					)
			{
				((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue (attr , idx)).value = global::Types.eHandling.notWriteable;
			}
			else
			{
				((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue (attr , idx)).value = global::Types.eHandling.writeable;
			}
			// The ignoreTryReadMask flag is cleared once the handling is settled, whichever result
			// was chosen.
			me.AttributeDelFlags (attr , idx , global::Types.tAttributeFlags.ignoreTryReadMask);
			// Notification follows the flag removal so observers see the final state of this
			// computation.
			me.AttributeInformObservers (attr , idx);
		}
		/// <summary>
		/// this function gathers attribute values from parameters
		///		for the attribute "analog_input_block_2:CHAR0:___ai_character1:BLOCK_TAG"
		/// this function is called after attribute computation for sources completed
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_CHAR0___ai_character1_BLOCK_TAG_cil_handling_attr (
			CAttributeComputation me , DeviceDriver.Types.eAttributeIdx attr , global::Types.eOnOfflineIdx idx)
		{
			// This attribute, named under CHAR0, follows the same rule as the analog_input_block_2
			// alarm attributes. It reads the actual mode of analog_input_block_2 rather than any
			// parameter of its own. Example: download 0, data set state 1 and write lock 0 give
			// writeable without reading the mode.
			if	( 
					//
					// 1 == Param::DTMObjects::LOCAL1:DOWNLOAD_ACTIVE
					//
					( 
						(DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
								DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE ,
								idx
							)
						)
						
					).value == 1
			   )
			{
				((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue (attr , idx)).value = global::Types.eHandling.notWriteable;
			}
			else if	( 
							//
							// 0 == Param::DDC_addons::LOCAL4:__BLOCK__DATASETSTATE
							//
							( 
								(DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
										DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE ,
										idx
									)
								)
								
							).value == 0
					|| ( 
							//
							// 1 == Param::___resource_block_2:PARAM34_WRITE_LOCK
							//
							( 
								(DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
										DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK ,
										idx
									)
								)
								
							).value == 1
							
						//
						// BIT 1 TEST FOR analog_input_block_2:PARAM5_MODE_BLK2_ACTUAL
						//
						 && ( ( 
									(DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
											DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL ,
											idx
										)
									)
									
								).value & 1 << 7
								
							) != 0
							)
					)
			{
				((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue (attr , idx)).value = global::Types.eHandling.notWriteable;
			}
			else
			{
				((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue (attr , idx)).value = global::Types.eHandling.writeable;
			}
			// As in the methods above, the flag is removed after the handling write and on every
			// branch.
			me.AttributeDelFlags (attr , idx , global::Types.tAttributeFlags.ignoreTryReadMask);
			// Observers are informed last, after both the handling and the flag reflect this
			// computation.
			me.AttributeInformObservers (attr , idx);
		}
		/// <summary>
		/// this function gathers attribute values from parameters
		///		for the attribute "analog_input_block_3:PARAM2_TAG_DESC"
		/// this function is called after attribute computation for sources completed
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM2_TAG_DESC_cil_handling_attr (
			CAttributeComputation me , DeviceDriver.Types.eAttributeIdx attr , global::Types.eOnOfflineIdx idx)
		{
			// From here the attributes belong to analog_input_block_3. The mode bit is tested on
			// analog_input_block_3's actual mode, while download active, data set state and the
			// write lock come from the same parameters the analog_input_block_2 methods read,
			// including resource_block_2's write lock. Example: write lock 1 and block 3 mode 0x80
			// give notWriteable even if block 2's mode has bit 7 clear.
			if	( 
					//
					// 1 == Param::DTMObjects::LOCAL1:DOWNLOAD_ACTIVE
					//
					( 
						(DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
								DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE ,
								idx
							)
						)
						
					).value == 1
			   )
			{
				((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue (attr , idx)).value = global::Types.eHandling.notWriteable;
			}
			else if	( 
							//
							// 0 == Param::DDC_addons::LOCAL4:__BLOCK__DATASETSTATE
							//
							( 
								(DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
										DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE ,
										idx
									)
								)
								
							).value == 0
					|| ( 
							//
							// 1 == Param::___resource_block_2:PARAM34_WRITE_LOCK
							//
							( 
								(DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
										DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK ,
										idx
									)
								)
								
							).value == 1
							
						//
						// BIT 1 TEST FOR analog_input_block_3:PARAM5_MODE_BLK2_ACTUAL
						//
						 && ( ( 
									(DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
											DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL ,
											idx
										)
									)
									
								).value & 1 << 7
								
							) != 0
							)
					)
			{
				((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue (attr , idx)).value = global::Types.eHandling.notWriteable;
			}
			else
			{
				((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue (attr , idx)).value = global::Types.eHandling.writeable;
			}
			// The flag is cleared for this analog_input_block_3 attribute after the handling
			// write, whichever branch ran.
			me.AttributeDelFlags (attr , idx , global::Types.tAttributeFlags.ignoreTryReadMask);
			// Observers are notified after both updates, so they read the handling decided from
			// block 3's mode bit.
			me.AttributeInformObservers (attr , idx);
		}
		/// <summary>
		/// this function gathers attribute values from parameters
		///		for the attribute "analog_input_block_3:PARAM3_STRATEGY"
		/// this function is called after attribute computation for sources completed
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM3_STRATEGY_cil_handling_attr (
			CAttributeComputation me , DeviceDriver.Types.eAttributeIdx attr , global::Types.eOnOfflineIdx idx)
		{
			// Same rule as the other analog_input_block_3 attributes. Example with all four reads:
			// download 0, data set state 1, write lock 1 and block 3 mode 0x40. Since 0x40 & 128 =
			// 0, the lock does not block writing, and the strategy attribute is writeable.
			if	( 
					//
					// 1 == Param::DTMObjects::LOCAL1:DOWNLOAD_ACTIVE
					//
					( 
						(DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
								DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE ,
								idx
							)
						)
						
					).value == 1
			   )
			{
				((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue (attr , idx)).value = global::Types.eHandling.notWriteable;
			}
			else if	( 
							//
							// 0 == Param::DDC_addons::LOCAL4:__BLOCK__DATASETSTATE
							//
							( 
								(DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
										DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE ,
										idx
									)
								)
								
							).value == 0
					|| ( 
							//
							// 1 == Param::___resource_block_2:PARAM34_WRITE_LOCK
							//
							( 
								(DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
										DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK ,
										idx
									)
								)
								
							).value == 1
							
						//
						// BIT 1 TEST FOR analog_input_block_3:PARAM5_MODE_BLK2_ACTUAL
						//
						 && ( ( 
									(DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
											DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL ,
											idx
										)
									)
									
								).value & 1 << 7
								
							) != 0
							)
					)
			{
				((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue (attr , idx)).value = global::Types.eHandling.notWriteable;
			}
			else
			{
				((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue (attr , idx)).value = global::Types.eHandling.writeable;
			}
			// Clearing ignoreTryReadMask is unconditional here as well and follows the handling
			// write.
			me.AttributeDelFlags (attr , idx , global::Types.tAttributeFlags.ignoreTryReadMask);
			// Observers are informed after the value and flag updates, once per call.
			me.AttributeInformObservers (attr , idx);
		}
		/// <summary>
		/// this function gathers attribute values from parameters
		///		for the attribute "analog_input_block_3:PARAM4_ALERT_KEY"
		/// this function is called after attribute computation for sources completed
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM4_ALERT_KEY_cil_handling_attr (
			CAttributeComputation me , DeviceDriver.Types.eAttributeIdx attr , global::Types.eOnOfflineIdx idx)
		{
			// Data set state 0 makes the alert key notWriteable before the write lock is
			// consulted. A nonzero state such as 1, with download 0, leaves the decision to the
			// write lock and block 3 mode pair. For example, lock 1 with mode 0xC0 gives 0xC0 &
			// 128 = 128 and notWriteable.
			if	( 
					//
					// 1 == Param::DTMObjects::LOCAL1:DOWNLOAD_ACTIVE
					//
					( 
						(DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
								DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE ,
								idx
							)
						)
						
					).value == 1
			   )
			{
				((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue (attr , idx)).value = global::Types.eHandling.notWriteable;
			}
			else if	( 
							//
							// 0 == Param::DDC_addons::LOCAL4:__BLOCK__DATASETSTATE
							//
							( 
								(DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
										DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE ,
										idx
									)
								)
								
							).value == 0
					|| ( 
							//
							// 1 == Param::___resource_block_2:PARAM34_WRITE_LOCK
							//
							( 
								(DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
										DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK ,
										idx
									)
								)
								
							).value == 1
							
						//
						// BIT 1 TEST FOR analog_input_block_3:PARAM5_MODE_BLK2_ACTUAL
						//
						 && ( ( 
									(DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
											DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL ,
											idx
										)
									)
									
								).value & 1 << 7
								
							) != 0
							)
					)
			{
				((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue (attr , idx)).value = global::Types.eHandling.notWriteable;
			}
			else
			{
				((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue (attr , idx)).value = global::Types.eHandling.writeable;
			}
			// The flag is removed after the handling is stored, on all three branches.
			me.AttributeDelFlags (attr , idx , global::Types.tAttributeFlags.ignoreTryReadMask);
			// Notification comes last, so observers see the alert key's new handling together with
			// the cleared flag.
			me.AttributeInformObservers (attr , idx);
		}
		/// <summary>
		/// this function gathers attribute values from parameters
		///		for the attribute "analog_input_block_3:PARAM5_MODE_BLK1_TARGET"
		/// this function is called after attribute computation for sources completed
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM5_MODE_BLK1_TARGET_cil_handling_attr (
			CAttributeComputation me , DeviceDriver.Types.eAttributeIdx attr , global::Types.eOnOfflineIdx idx)
		{
			// This attribute uses a single rule: the write lock equal to 1 makes it notWriteable,
			// and any other value makes it writeable. Download active, data set state and the
			// block's actual mode are not read. So download 1 with write lock 0 still gives
			// writeable here, unlike every other method in this file, which checks download active
			// first.
			if	( 
					//
					// 1 == Param::___resource_block_2:PARAM34_WRITE_LOCK
					//
					( 
						(DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
								DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK ,
								idx
							)
						)
						
					).value == 1
			   )
			{
				((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue (attr , idx)).value = global::Types.eHandling.notWriteable;
			}
			else
			{
				((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue (attr , idx)).value = global::Types.eHandling.writeable;
			}
			// Even with this single-rule decision, the finishing steps match the other methods:
			// the flag is cleared after the handling write.
			me.AttributeDelFlags (attr , idx , global::Types.tAttributeFlags.ignoreTryReadMask);
			// Observers are then informed; since only the write lock is read, a change in that one
			// parameter is enough to change the handling they see.
			me.AttributeInformObservers (attr , idx);
		}
		/// <summary>
		/// this function gathers attribute values from parameters
		///		for the attribute "analog_input_block_3:PARAM5_MODE_BLK3_PERMITTED"
		/// this function is called after attribute computation for sources completed
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr (
			CAttributeComputation me , DeviceDriver.Types.eAttributeIdx attr , global::Types.eOnOfflineIdx idx)
		{
			// Unlike the target mode above, the permitted mode follows the full rule, including
			// download active and data set state. Example: download 1 with write lock 0 gives
			// notWriteable here but writeable for the target mode, so the two mode attributes can
			// have different handling for the same parameter values.
			if	( 
					//
					// 1 == Param::DTMObjects::LOCAL1:DOWNLOAD_ACTIVE
					//
					( 
						(DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
								DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE ,
								idx
							)
						)
						
					).value == 1
			   )
			{
				((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue (attr , idx)).value = global::Types.eHandling.notWriteable;
			}
			else if	( 
							//
							// 0 == Param::DDC_addons::LOCAL4:__BLOCK__DATASETSTATE
							//
							( 
								(DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
										DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE ,
										idx
									)
								)
								
							).value == 0
					|| ( 
							//
							// 1 == Param::___resource_block_2:PARAM34_WRITE_LOCK
							//
							( 
								(DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
										DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK ,
										idx
									)
								)
								
							).value == 1
							
						//
						// BIT 1 TEST FOR analog_input_block_3:PARAM5_MODE_BLK2_ACTUAL
						//
						 && ( ( 
									(DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue (
											DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL ,
											idx
										)
									)
									
								).value & 1 << 7
								
							) != 0
							)
					)
			{
				((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue (attr , idx)).value = global::Types.eHandling.notWriteable;
			}
			else
			{
				((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue (attr , idx)).value = global::Types.eHandling.writeable;
			}
			// The flag is cleared after the handling write, the same on every branch, for this
			// attr and idx.
			me.AttributeDelFlags (attr , idx , global::Types.tAttributeFlags.ignoreTryReadMask);
			// Observers are informed last, after the handling and the flag both reflect this
			// computation.
			me.AttributeInformObservers (attr , idx);
		}
	}
}
