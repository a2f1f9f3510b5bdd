/*
 * Each method here works out whether one analog input block attribute is read only or open for
 * editing, and writes that handling into the attribute value held for the given attr and idx. All
 * sixteen methods apply the same rule, built from up to four device parameters read through
 * me.m_DeviceInteraction: a download flag, a dataset state, a write lock and a bit in the block's
 * actual mode. After the handling is written, each method clears the ae_userChange flag on the
 * attribute and only then calls AttributeInformObservers. Observers therefore see the new handling
 * and the cleared flag together. The methods are static and get the owning CAttributeComputation
 * through the me argument, so the shared state they touch belongs to that instance.
 */
namespace DeviceDriver.AttributeComputation
{
	using DeviceDriver.Types;
	using Types = global::Types;
	//### USING USER STARTS ################################################
//### USING USER ENDS ##################################################
	/**********************************************************************/
	/*# <COMPONENT hash="2592A11857CF75999EFE6CFB415120F7">                #*/
	/*#      <USING   id="USING_DeviceDriver.AttributeComputation" member="CAttributeComputation">  #*/
	/*#          <USER rev="1.0" >                                         #*/
	/*#              <![CDATA[                                             #*/
	/*#              ]]>                                                   #*/
	/*#          </USER>                                                   #*/
	/*#      </USING>                                                      #*/
	/*#      <DEFINITION>                                                  #*/
	public partial class  CAttributeComputation : DeviceDriver.AttributeComputation.IAttributeComputationDirect_ForDDMethods
	{
		//###BEGIN PART001 ####################################################
		/*# </DEFINITION>                                                 #*/
		/*# <IMPLEMENTATION>                                              #*/

		//###BEGIN PART002 ####################################################
		#pragma warning disable 162, 219, 414
		//###END PART002 ######################################################
		/*#     <FUNCTION hash="317B033C19459A5995C441B426520D08" name="StartCompute_attrIdx___analog_input_block_0_PARAM12_GRANT_DENY2_DENY_cil_handling_attr">  #*/
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM12_GRANT_DENY2_DENY_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, Types.eOnOfflineIdx idx)
		{
			/*# <LOCALVARIABLES> #*/
			/*# </LOCALVARIABLES> #*/
			/*# <METHOD_CODE> #*/
			//{{FM-CODE START FM:FE9AD47F50CEBC5C5CAE297068D259CB FC:985DF9BBBA35C87B473B2E368D557444 VER:0}}
if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
(((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value) = (Types.eHandling.handling_readOnly);
else if (((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)))))))
(((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value) = (Types.eHandling.handling_readOnly);
else
(((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value) = (Types.eHandling.handling_ok);
//{{FM-CODE END}}

			/*# </METHOD_CODE> #*/
			/*# <FUNCTION_CODE language="csharp"> #*/
			me.AttributeDelFlags(attr,idx,Types.tAttributeFlags.ae_userChange);
			// The handling has already been set by the time this runs, in three steps. If the
			// download flag equals 1, the result is handling_readOnly and nothing else is read.
			// Otherwise, the result is handling_readOnly if the dataset state equals 0, or if the
			// write lock equals 1 and bit 128 of the actual mode is set. In every other case it is
			// handling_ok. ae_userChange has just been removed, so observers notified here see a
			// computed handling with no user change mark left on it.
			me.AttributeInformObservers(attr,idx);
			/*# </FUNCTION_CODE> #*/
		}
		/*#     </FUNCTION> #*/


		/*#     <FUNCTION hash="06B0624EF4708F60A53361AB1EC9D50A" name="StartCompute_attrIdx___analog_input_block_0_PARAM13_IO_OPTS_cil_handling_attr">  #*/
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM13_IO_OPTS_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, Types.eOnOfflineIdx idx)
		{
			/*# <LOCALVARIABLES> #*/
			/*# </LOCALVARIABLES> #*/
			/*# <METHOD_CODE> #*/
			//{{FM-CODE START FM:B79E481E1B17E3053B3759CC9AD95F0B FC:985DF9BBBA35C87B473B2E368D557444 VER:0}}
if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
(((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value) = (Types.eHandling.handling_readOnly);
else if (((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)))))))
(((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value) = (Types.eHandling.handling_readOnly);
else
(((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value) = (Types.eHandling.handling_ok);
//{{FM-CODE END}}

			/*# </METHOD_CODE> #*/
			/*# <FUNCTION_CODE language="csharp"> #*/
			me.AttributeDelFlags(attr,idx,Types.tAttributeFlags.ae_userChange);
			// Worked case for IO_OPTS. Download flag is 0, dataset state is 1, write lock is 1 and
			// actual mode is 136. The first test fails because 0 is not 1. In the second test the
			// dataset check fails because 1 is not 0, so the right side decides. The write lock
			// matches, and 136 & 128 gives 128, which is nonzero. The handling becomes
			// handling_readOnly. Observers are told after the flag is cleared, so they read that
			// final state.
			me.AttributeInformObservers(attr,idx);
			/*# </FUNCTION_CODE> #*/
		}
		/*#     </FUNCTION> #*/


		/*#     <FUNCTION hash="1E3736D0F40C52D492F352C4BAFCDAB1" name="StartCompute_attrIdx___analog_input_block_0_PARAM14_STATUS_OPTS_cil_handling_attr">  #*/
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM14_STATUS_OPTS_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, Types.eOnOfflineIdx idx)
		{
			/*# <LOCALVARIABLES> #*/
			/*# </LOCALVARIABLES> #*/
			/*# <METHOD_CODE> #*/
			//{{FM-CODE START FM:53DB22730FA18CCFC51073BFC4A98FB8 FC:985DF9BBBA35C87B473B2E368D557444 VER:0}}
if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
(((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value) = (Types.eHandling.handling_readOnly);
else if (((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)))))))
(((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value) = (Types.eHandling.handling_readOnly);
else
(((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value) = (Types.eHandling.handling_ok);
//{{FM-CODE END}}

			/*# </METHOD_CODE> #*/
			/*# <FUNCTION_CODE language="csharp"> #*/
			me.AttributeDelFlags(attr,idx,Types.tAttributeFlags.ae_userChange);
			// Worked case for STATUS_OPTS, with the mode bit clear. Download flag is 0, dataset
			// state is 1, write lock is 1 and actual mode is 8. Here 8 & 128 is 0, so the
			// write-lock branch fails even though the lock is set. The dataset check also fails,
			// so the else path writes handling_ok. Observers get the notification on this path
			// too, because this call sits outside the if/else chain and runs whatever branch was
			// taken.
			me.AttributeInformObservers(attr,idx);
			/*# </FUNCTION_CODE> #*/
		}
		/*#     </FUNCTION> #*/


		/*#     <FUNCTION hash="454F9516B80BD286E49B12C3E8B67926" name="StartCompute_attrIdx___analog_input_block_0_PARAM15_CHANNEL_cil_handling_attr">  #*/
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM15_CHANNEL_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, Types.eOnOfflineIdx idx)
		{
			/*# <LOCALVARIABLES> #*/
			/*# </LOCALVARIABLES> #*/
			/*# <METHOD_CODE> #*/
			//{{FM-CODE START FM:1B196AD02198A25F5B901714EE07D8DB FC:985DF9BBBA35C87B473B2E368D557444 VER:0}}
if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
(((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value) = (Types.eHandling.handling_readOnly);
else if (((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)))))))
(((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value) = (Types.eHandling.handling_readOnly);
else
(((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value) = (Types.eHandling.handling_ok);
//{{FM-CODE END}}

			/*# </METHOD_CODE> #*/
			/*# <FUNCTION_CODE language="csharp"> #*/
			me.AttributeDelFlags(attr,idx,Types.tAttributeFlags.ae_userChange);
			// For CHANNEL, note that the || and && in the second test short-circuit. When the
			// dataset state equals 0, the condition is already true, so the write lock and actual
			// mode parameters are never fetched from m_DeviceInteraction. A failure or unusual
			// value in those two reads cannot affect the result in that state. Whichever branch
			// wrote the handling, the flag removal above and this notification always follow in
			// the same order.
			me.AttributeInformObservers(attr,idx);
			/*# </FUNCTION_CODE> #*/
		}
		/*#     </FUNCTION> #*/


		/*#     <FUNCTION hash="F45B18830500F84AB3F70BF2198B8318" name="StartCompute_attrIdx___analog_input_block_0_PARAM16_L_TYPE_cil_handling_attr">  #*/
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM16_L_TYPE_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, Types.eOnOfflineIdx idx)
		{
			/*# <LOCALVARIABLES> #*/
			/*# </LOCALVARIABLES> #*/
			/*# <METHOD_CODE> #*/
			//{{FM-CODE START FM:FC649B8223317CAB9B25CEDA7E9AE84A FC:985DF9BBBA35C87B473B2E368D557444 VER:0}}
if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
(((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value) = (Types.eHandling.handling_readOnly);
else if (((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)))))))
(((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value) = (Types.eHandling.handling_readOnly);
else
(((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value) = (Types.eHandling.handling_ok);
//{{FM-CODE END}}

			/*# </METHOD_CODE> #*/
			/*# <FUNCTION_CODE language="csharp"> #*/
			me.AttributeDelFlags(attr,idx,Types.tAttributeFlags.ae_userChange);
			// The download flag outranks every other input for L_TYPE because it is tested first,
			// in its own if. With the download flag at 1, the handling is handling_readOnly even
			// when the dataset state is nonzero and the write lock is 0. No later parameter is
			// read in that case. Moving the dataset or write-lock test ahead of it would not
			// change the outcome, since both lead to the same handling, but it would change which
			// parameters get read.
			me.AttributeInformObservers(attr,idx);
			/*# </FUNCTION_CODE> #*/
		}
		/*#     </FUNCTION> #*/


		/*#     <FUNCTION hash="78F15704FF49150979183D59FC60A02E" name="StartCompute_attrIdx___analog_input_block_0_PARAM17_LOW_CUT_cil_handling_attr">  #*/
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM17_LOW_CUT_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, Types.eOnOfflineIdx idx)
		{
			/*# <LOCALVARIABLES> #*/
			/*# </LOCALVARIABLES> #*/
			/*# <METHOD_CODE> #*/
			//{{FM-CODE START FM:542170288C6121BE22FE13C2A88E1A42 FC:985DF9BBBA35C87B473B2E368D557444 VER:0}}
if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
(((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value) = (Types.eHandling.handling_readOnly);
else if (((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)))))))
(((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value) = (Types.eHandling.handling_readOnly);
else
(((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value) = (Types.eHandling.handling_ok);
//{{FM-CODE END}}

			/*# </METHOD_CODE> #*/
			/*# <FUNCTION_CODE language="csharp"> #*/
			me.AttributeDelFlags(attr,idx,Types.tAttributeFlags.ae_userChange);
			// Every test in the LOW_CUT rule is an exact equality, or the result of a single mask,
			// so in-between values fall through. A download flag of 2 does not count as active,
			// and the next test runs. A dataset state of 1 or 5 both count as not 0. A write lock
			// of 2 does not count as locked, which lets the handling come out as handling_ok.
			// Observers are informed whichever of these cases applied.
			me.AttributeInformObservers(attr,idx);
			/*# </FUNCTION_CODE> #*/
		}
		/*#     </FUNCTION> #*/


		/*#     <FUNCTION hash="AD779B0695CE05C422509A857A0B2CB3" name="StartCompute_attrIdx___analog_input_block_0_PARAM18_PV_FTIME_cil_handling_attr">  #*/
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM18_PV_FTIME_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, Types.eOnOfflineIdx idx)
		{
			/*# <LOCALVARIABLES> #*/
			/*# </LOCALVARIABLES> #*/
			/*# <METHOD_CODE> #*/
			//{{FM-CODE START FM:082D4A292B87FD76685A37E720C0E551 FC:985DF9BBBA35C87B473B2E368D557444 VER:0}}
if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
(((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value) = (Types.eHandling.handling_readOnly);
else if (((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)))))))
(((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value) = (Types.eHandling.handling_readOnly);
else
(((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value) = (Types.eHandling.handling_ok);
//{{FM-CODE END}}

			/*# </METHOD_CODE> #*/
			/*# <FUNCTION_CODE language="csharp"> #*/
			me.AttributeDelFlags(attr,idx,Types.tAttributeFlags.ae_userChange);
			// For PV_FTIME, the flag is removed before this notification, not after it. If the two
			// calls were swapped, observers reacting here would still find ae_userChange set on an
			// attribute whose handling has already been recomputed. A second change event might
			// also follow, depending on how AttributeDelFlags behaves. Keep the order of compute,
			// clear flag, then notify when editing any of these methods.
			me.AttributeInformObservers(attr,idx);
			/*# </FUNCTION_CODE> #*/
		}
		/*#     </FUNCTION> #*/


		/*#     <FUNCTION hash="99B3035339261A3CE2E529A2C782AB98" name="StartCompute_attrIdx___analog_input_block_0_PARAM25_HI_HI_PRI_cil_handling_attr">  #*/
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM25_HI_HI_PRI_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, Types.eOnOfflineIdx idx)
		{
			/*# <LOCALVARIABLES> #*/
			/*# </LOCALVARIABLES> #*/
			/*# <METHOD_CODE> #*/
			//{{FM-CODE START FM:C7249EBB714336BF006C2965E40E88BF FC:985DF9BBBA35C87B473B2E368D557444 VER:0}}
if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
(((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value) = (Types.eHandling.handling_readOnly);
else if (((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)))))))
(((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value) = (Types.eHandling.handling_readOnly);
else
(((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value) = (Types.eHandling.handling_ok);
//{{FM-CODE END}}

			/*# </METHOD_CODE> #*/
			/*# <FUNCTION_CODE language="csharp"> #*/
			me.AttributeDelFlags(attr,idx,Types.tAttributeFlags.ae_userChange);
			// The HI_HI_PRI method never compares the new handling with the old one. It writes and
			// notifies on every run, even when the handling was handling_ok before and is
			// handling_ok again. Anything observing this attribute must therefore tolerate
			// repeated notifications carrying an unchanged value. Adding a change check would mean
			// reading the current value before the assignment in the if/else chain.
			me.AttributeInformObservers(attr,idx);
			/*# </FUNCTION_CODE> #*/
		}
		/*#     </FUNCTION> #*/


		/*#     <FUNCTION hash="E79FDC98097E5C7A6796EE20536DD8B2" name="StartCompute_attrIdx___analog_input_block_0_PARAM26_HI_HI_LIM_cil_handling_attr">  #*/
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM26_HI_HI_LIM_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, Types.eOnOfflineIdx idx)
		{
			/*# <LOCALVARIABLES> #*/
			/*# </LOCALVARIABLES> #*/
			/*# <METHOD_CODE> #*/
			//{{FM-CODE START FM:D36B04DDB2C47A0099E9A4F6D8D89743 FC:985DF9BBBA35C87B473B2E368D557444 VER:0}}
if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
(((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value) = (Types.eHandling.handling_readOnly);
else if (((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)))))))
(((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value) = (Types.eHandling.handling_readOnly);
else
(((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value) = (Types.eHandling.handling_ok);
//{{FM-CODE END}}

			/*# </METHOD_CODE> #*/
			/*# <FUNCTION_CODE language="csharp"> #*/
			me.AttributeDelFlags(attr,idx,Types.tAttributeFlags.ae_userChange);
			// The same idx passed into HI_HI_LIM is used for all four DevParameterGetValue reads,
			// for AttributeGetValue, for AttributeDelFlags and for this notification. The inputs
			// and the output therefore always refer to one selection of the eOnOfflineIdx value. A
			// mixed result, where a parameter from one selection decides an attribute of the
			// other, cannot arise from this method as written.
			me.AttributeInformObservers(attr,idx);
			/*# </FUNCTION_CODE> #*/
		}
		/*#     </FUNCTION> #*/


		/*#     <FUNCTION hash="6C3F7406472B20DAC2FC46504EC0B08A" name="StartCompute_attrIdx___analog_input_block_0_PARAM27_HI_PRI_cil_handling_attr">  #*/
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM27_HI_PRI_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, Types.eOnOfflineIdx idx)
		{
			/*# <LOCALVARIABLES> #*/
			/*# </LOCALVARIABLES> #*/
			/*# <METHOD_CODE> #*/
			//{{FM-CODE START FM:FB6D53D607F3C4540889D04328AC7A38 FC:985DF9BBBA35C87B473B2E368D557444 VER:0}}
if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
(((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value) = (Types.eHandling.handling_readOnly);
else if (((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)))))))
(((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value) = (Types.eHandling.handling_readOnly);
else
(((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value) = (Types.eHandling.handling_ok);
//{{FM-CODE END}}

			/*# </METHOD_CODE> #*/
			/*# <FUNCTION_CODE language="csharp"> #*/
			me.AttributeDelFlags(attr,idx,Types.tAttributeFlags.ae_userChange);
			// In the HI_PRI rule, the mode test masks with 128, so only that single bit of the
			// actual mode value counts. A mode of 127 has every lower bit set, yet 127 & 128 is 0,
			// so it does not make the attribute read only. A mode of 128 alone, or 255, both pass
			// the test. Only the dataset state, the write lock and this one bit can turn the
			// handling read only once the download flag is not 1.
			me.AttributeInformObservers(attr,idx);
			/*# </FUNCTION_CODE> #*/
		}
		/*#     </FUNCTION> #*/


		/*#     <FUNCTION hash="B0925BF8E3406F6A49145E743E762BFD" name="StartCompute_attrIdx___analog_input_block_0_PARAM28_HI_LIM_cil_handling_attr">  #*/
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM28_HI_LIM_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, Types.eOnOfflineIdx idx)
		{
			/*# <LOCALVARIABLES> #*/
			/*# </LOCALVARIABLES> #*/
			/*# <METHOD_CODE> #*/
			//{{FM-CODE START FM:1A392BF0048D84975DFDB85C5A3CAE86 FC:985DF9BBBA35C87B473B2E368D557444 VER:0}}
if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
(((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value) = (Types.eHandling.handling_readOnly);
else if (((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)))))))
(((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value) = (Types.eHandling.handling_readOnly);
else
(((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value) = (Types.eHandling.handling_ok);
//{{FM-CODE END}}

			/*# </METHOD_CODE> #*/
			/*# <FUNCTION_CODE language="csharp"> #*/
			me.AttributeDelFlags(attr,idx,Types.tAttributeFlags.ae_userChange);
			// The write lock alone does not lock HI_LIM. With download flag 0, dataset state 1,
			// write lock 1 and actual mode 0, the && fails because 0 & 128 is 0. The handling
			// therefore becomes handling_ok. The lock only takes effect together with the masked
			// mode bit, and a maintainer tightening this rule has to change the && expression, not
			// just the lock comparison.
			me.AttributeInformObservers(attr,idx);
			/*# </FUNCTION_CODE> #*/
		}
		/*#     </FUNCTION> #*/


		/*#     <FUNCTION hash="714727EED155BB9B14D42C2A1A6C8102" name="StartCompute_attrIdx___analog_input_block_0_PARAM29_LO_PRI_cil_handling_attr">  #*/
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM29_LO_PRI_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, Types.eOnOfflineIdx idx)
		{
			/*# <LOCALVARIABLES> #*/
			/*# </LOCALVARIABLES> #*/
			/*# <METHOD_CODE> #*/
			//{{FM-CODE START FM:6B32D75079872B26766CCD13FD7A41EB FC:985DF9BBBA35C87B473B2E368D557444 VER:0}}
if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
(((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value) = (Types.eHandling.handling_readOnly);
else if (((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)))))))
(((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value) = (Types.eHandling.handling_readOnly);
else
(((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value) = (Types.eHandling.handling_ok);
//{{FM-CODE END}}

			/*# </METHOD_CODE> #*/
			/*# <FUNCTION_CODE language="csharp"> #*/
			me.AttributeDelFlags(attr,idx,Types.tAttributeFlags.ae_userChange);
			// The mode bit alone does not lock LO_PRI either. With download flag 0, dataset state
			// 3, write lock 0 and actual mode 128, the write lock test fails first. Because of
			// short-circuiting, the actual mode parameter is not even read, and the else branch
			// writes handling_ok. So the same mode value can give either handling, depending only
			// on the write lock.
			me.AttributeInformObservers(attr,idx);
			/*# </FUNCTION_CODE> #*/
		}
		/*#     </FUNCTION> #*/


		/*#     <FUNCTION hash="B8696A0AC3F50117ABFCF886A902F64E" name="StartCompute_attrIdx___analog_input_block_0_PARAM30_LO_LIM_cil_handling_attr">  #*/
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM30_LO_LIM_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, Types.eOnOfflineIdx idx)
		{
			/*# <LOCALVARIABLES> #*/
			/*# </LOCALVARIABLES> #*/
			/*# <METHOD_CODE> #*/
			//{{FM-CODE START FM:FE4A5BC317DE8147993C7FEF1E67750A FC:985DF9BBBA35C87B473B2E368D557444 VER:0}}
if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
(((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value) = (Types.eHandling.handling_readOnly);
else if (((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)))))))
(((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value) = (Types.eHandling.handling_readOnly);
else
(((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value) = (Types.eHandling.handling_ok);
//{{FM-CODE END}}

			/*# </METHOD_CODE> #*/
			/*# <FUNCTION_CODE language="csharp"> #*/
			me.AttributeDelFlags(attr,idx,Types.tAttributeFlags.ae_userChange);
			// For LO_LO_LIM the ae_userChange flag is cleared on every branch, including the one
			// that writes handling_ok. This is because AttributeDelFlags sits after the if/else
			// chain, not inside a branch. A recomputation therefore always drops a pending user
			// change mark on this attribute, whether or not the handling actually changed.
			// Observers see the flag already gone when this call reaches them.
			me.AttributeInformObservers(attr,idx);
			/*# </FUNCTION_CODE> #*/
		}
		/*#     </FUNCTION> #*/


		/*#     <FUNCTION hash="32A929BCE8F5E07A348DAD95A4E3E69B" name="StartCompute_attrIdx___analog_input_block_0_PARAM31_LO_LO_PRI_cil_handling_attr">  #*/
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM31_LO_LO_PRI_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, Types.eOnOfflineIdx idx)
		{
			/*# <LOCALVARIABLES> #*/
			/*# </LOCALVARIABLES> #*/
			/*# <METHOD_CODE> #*/
			//{{FM-CODE START FM:481425FBD53F510867623E73E900FBE8 FC:985DF9BBBA35C87B473B2E368D557444 VER:0}}
if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
(((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value) = (Types.eHandling.handling_readOnly);
else if (((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)))))))
(((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value) = (Types.eHandling.handling_readOnly);
else
(((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value) = (Types.eHandling.handling_ok);
//{{FM-CODE END}}

			/*# </METHOD_CODE> #*/
			/*# <FUNCTION_CODE language="csharp"> #*/
			me.AttributeDelFlags(attr,idx,Types.tAttributeFlags.ae_userChange);
			// LO_LO_PRI carries its own inline copy of the rule, as does every other method in
			// this file. Changing the condition here changes the handling only for this attribute.
			// Sibling attributes keep the old behaviour until each of their methods is edited the
			// same way. The parameter indices, the compared constants and the 128 mask all appear
			// sixteen times, once per method.
			me.AttributeInformObservers(attr,idx);
			/*# </FUNCTION_CODE> #*/
		}
		/*#     </FUNCTION> #*/


		/*#     <FUNCTION hash="99D758291E7699BF0467448D2DA58B82" name="StartCompute_attrIdx___analog_input_block_0_PARAM32_LO_LO_LIM_cil_handling_attr">  #*/
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM32_LO_LO_LIM_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, Types.eOnOfflineIdx idx)
		{
			/*# <LOCALVARIABLES> #*/
			/*# </LOCALVARIABLES> #*/
			/*# <METHOD_CODE> #*/
			//{{FM-CODE START FM:1E1BD2B73ED51E115B089637F156D366 FC:985DF9BBBA35C87B473B2E368D557444 VER:0}}
if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
(((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value) = (Types.eHandling.handling_readOnly);
else if (((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)))))))
(((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value) = (Types.eHandling.handling_readOnly);
else
(((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value) = (Types.eHandling.handling_ok);
//{{FM-CODE END}}

			/*# </METHOD_CODE> #*/
			/*# <FUNCTION_CODE language="csharp"> #*/
			me.AttributeDelFlags(attr,idx,Types.tAttributeFlags.ae_userChange);
			// LO_LO_LIM reads the download flag, dataset state and write lock as CAttrValueEnum1
			// and compares their value against integers. It reads the actual mode as
			// CAttrValueBitEnum1, which is the only one combined with a bitwise mask. The handling
			// is written through a CAttrValueHandling cast of AttributeGetValue(attr, idx), so the
			// attribute passed in must hold that value type for the assignment to apply.
			me.AttributeInformObservers(attr,idx);
			/*# </FUNCTION_CODE> #*/
		}
		/*#     </FUNCTION> #*/


		/*#     <FUNCTION hash="10F9B3730B2B32F4291981AB083B7EAC" name="StartCompute_attrIdx___analog_input_block_0_PARAM37_FSAFE_TYPE_cil_handling_attr">  #*/
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM37_FSAFE_TYPE_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, Types.eOnOfflineIdx idx)
		{
			/*# <LOCALVARIABLES> #*/
			/*# </LOCALVARIABLES> #*/
			/*# <METHOD_CODE> #*/
			//{{FM-CODE START FM:AF5314140A461973ED7C1A75B5DA1EA4 FC:985DF9BBBA35C87B473B2E368D557444 VER:0}}
if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1))
(((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value) = (Types.eHandling.handling_readOnly);
else if (((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)))))))
(((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value) = (Types.eHandling.handling_readOnly);
else
(((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value) = (Types.eHandling.handling_ok);
//{{FM-CODE END}}

			/*# </METHOD_CODE> #*/
			/*# <FUNCTION_CODE language="csharp"> #*/
			me.AttributeDelFlags(attr,idx,Types.tAttributeFlags.ae_userChange);
			// The number of parameter reads in FSAFE_TYPE depends on the path taken. A download
			// flag of 1 needs one read. A dataset state of 0 needs two. A write lock other than 1
			// needs three. Reaching the mode bit needs all four. Each path ends in one assignment
			// of handling_readOnly or handling_ok, followed by the flag removal and this
			// notification, so observers hear about the attribute exactly once per call.
			me.AttributeInformObservers(attr,idx);
			/*# </FUNCTION_CODE> #*/
		}
		/*#     </FUNCTION> #*/
		/*#      <USERCODE hash="763738518E34A80F89D910144DF3E8B3" reload="no"> #*/

		/*#      </USERCODE> #*/

		//###BEGIN FOOTER001 ##################################################
		#pragma warning restore 162, 219, 414

		//###END FOOTER001 ####################################################
		/*# </IMPLEMENTATION>                                             #*/
		/*# </COMPONENT>                                                  #*/
		/**********************************************************************/
	}
}
