/*
 * Decides, for sixteen analog_input_block_3 attributes, whether each may be written (ReadWrite) or
 * only read (Read) at the given index. Every method reads up to four device parameters through
 * me.m_DeviceInteraction at the same idx. It picks a handling value in a fixed priority order and
 * stores it into the handling value object that AttributeGetValue returns for attr. It then clears
 * fHandlingStatic and notifies observers of attr. The methods keep no state of their own: all they
 * read or write is reached through the me instance passed in. They differ only in the attribute
 * they are named for and their trailing comments.
 */
#region Definitions

namespace DeviceDriver.AttributeComputation
  {
  #region CAttributeComputation

  public partial class CAttributeComputation : DeviceDriver.AttributeComputation.IAttributeComputationDirect_ForDDMethods
    {
    // analog_input_block_3.PARAM15_CHANNEL.cil_handling_attr
    private static void StartCompute_attrIdx___analog_input_block_3_PARAM15_CHANNEL_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
      {
      // The download-active flag is tested first and outranks every other condition. When it reads
      // 1 the result is Read, and the data-set, write-lock and mode parameters are never fetched.
      // Any other value, such as 0 or 2, falls through to the second test. The cast requires the
      // returned object to be a CAttrValueEnum1; any other runtime type throws
      // InvalidCastException.
      if (((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
        ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.Read; // Do not allow write to block if DTM is up-/downloading
      else
        if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) ||
            ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) // hw write lock on or block in supervissor mode
          ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.Read; // PARAM15_CHANNEL
        else
          ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadWrite; // PARAM15_CHANNEL
      // This runs on every path, whichever of Read or ReadWrite was chosen above. A Read result is
      // therefore not frozen, and a later call can still yield ReadWrite.
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.fHandlingStatic); // Attribute handling may change from eHandling.Read to eHandling.ReadWrite ==> Don't lock
      // Observers are notified only after the handling value and the flags are set, so they see
      // the result of this call rather than an earlier one.
      me.AttributeInformObservers(attr, idx);
      }

    // analog_input_block_3.PARAM16_L_TYPE.cil_handling_attr
    private static void StartCompute_attrIdx___analog_input_block_3_PARAM16_L_TYPE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
      {
      // Example: download flag 0 and data-set state 0 give Read through the first operand of the
      // ||. Short-circuit evaluation means the write-lock and mode parameters are not read in that
      // case.
      if (((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
        ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.Read; // Do not allow write to block if DTM is up-/downloading
      else
        if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) ||
            ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) // hw write lock on or block in supervissor mode
          ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.Read; // PARAM16_L_TYPE
        else
          ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadWrite; // PARAM16_L_TYPE
      // Only fHandlingStatic is removed here; any other flags on this attribute at this index are
      // left as they were.
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.fHandlingStatic); // Attribute handling may change from eHandling.Read to eHandling.ReadWrite ==> Don't lock
      // The notification is sent even when the new handling equals the previous one, because
      // nothing here compares the old and new values.
      me.AttributeInformObservers(attr, idx);
      }

    // analog_input_block_3.PARAM17_LOW_CUT.cil_handling_attr
    private static void StartCompute_attrIdx___analog_input_block_3_PARAM17_LOW_CUT_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
      {
      // Example of the lock path: download flag 0, data-set state 1, write lock 1 and mode 0x80.
      // Then 0x80 & 128 = 128, which is not 0, so the result is Read.
      if (((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
        ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.Read; // Do not allow write to block if DTM is up-/downloading
      else
        if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) ||
            ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) // hw write lock on or block in supervissor mode
          ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.Read; // PARAM17_LOW_CUT
        else
          ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadWrite; // PARAM17_LOW_CUT
      // Clearing the flag after the assignment keeps the attribute open to recomputation,
      // whichever branch ran.
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.fHandlingStatic); // Attribute handling may change from eHandling.Read to eHandling.ReadWrite ==> Don't lock
      // Called last, after both the value and the flags are in place for this attr and idx.
      me.AttributeInformObservers(attr, idx);
      }

    // analog_input_block_3.PARAM18_PV_FTIME.cil_handling_attr
    private static void StartCompute_attrIdx___analog_input_block_3_PARAM18_PV_FTIME_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
      {
      // Example of the open path: download flag 0, data-set state 1, write lock 1 and mode 0x08.
      // Then 0x08 & 128 = 0, so the && fails and the result is ReadWrite. The mode is read as a
      // CAttrValueBitEnum1 and bit-tested, while the other three parameters are compared for
      // equality.
      if (((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
        ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.Read; // Do not allow write to block if DTM is up-/downloading
      else
        if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) ||
            ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) // hw write lock on or block in supervissor mode
          ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.Read; // PARAM18_PV_FTIME
        else
          ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadWrite; // PARAM18_PV_FTIME
      // Removing fHandlingStatic is independent of the chosen handling, so both outcomes leave the
      // attribute non-static.
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.fHandlingStatic); // Attribute handling may change from eHandling.Read to eHandling.ReadWrite ==> Don't lock
      // Observers of this attribute learn the new handling only through this call.
      me.AttributeInformObservers(attr, idx);
      }

    // analog_input_block_3.PARAM25_HI_HI_PRI.cil_handling_attr
    private static void StartCompute_attrIdx___analog_input_block_3_PARAM25_HI_HI_PRI_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
      {
      // When the write lock is anything but 1, for example 0 or 2, the && is false and the mode
      // parameter is not fetched. With a nonzero data-set state the result is then ReadWrite.
      if (((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
        ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.Read; // Do not allow write to block if DTM is up-/downloading
      else
        if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) ||
            ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) // hw write lock on or block in supervissor mode
          ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.Read; // PARAM25_HI_HI_PRI
        else
          ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadWrite; // PARAM25_HI_HI_PRI
      // Same flag handling as in the other methods here: the attribute is never left marked as
      // static handling.
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.fHandlingStatic); // Attribute handling may change from eHandling.Read to eHandling.ReadWrite ==> Don't lock
      // Notification follows the flag change, so an observer reading the flags sees
      // fHandlingStatic already cleared.
      me.AttributeInformObservers(attr, idx);
      }

    // analog_input_block_3.PARAM26_HI_HI_LIM.cil_handling_attr
    private static void StartCompute_attrIdx___analog_input_block_3_PARAM26_HI_HI_LIM_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
      {
      // The mask tests only the 128 bit of the mode; all other bits are ignored. Example: write
      // lock 1 and mode 0x7F give 0x7F & 128 = 0, so the result is ReadWrite.
      if (((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
        ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.Read; // Do not allow write to block if DTM is up-/downloading
      else
        if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) ||
            ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) // hw write lock on or block in supervissor mode
          ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.Read; // PARAM26_HI_HI_LIM
        else
          ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadWrite; // PARAM26_HI_HI_LIM
      // Done after the handling assignment so that both steps apply to the same attr and idx pair.
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.fHandlingStatic); // Attribute handling may change from eHandling.Read to eHandling.ReadWrite ==> Don't lock
      // The final step; nothing after it changes the attribute.
      me.AttributeInformObservers(attr, idx);
      }

    // analog_input_block_3.PARAM27_HI_PRI.cil_handling_attr
    private static void StartCompute_attrIdx___analog_input_block_3_PARAM27_HI_PRI_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
      {
      // The data-set state test is an equality check with 0. Any nonzero value, whether 1 or 5,
      // passes it and leaves the decision to the write-lock and mode check.
      if (((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
        ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.Read; // Do not allow write to block if DTM is up-/downloading
      else
        if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) ||
            ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) // hw write lock on or block in supervissor mode
          ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.Read; // PARAM27_HI_PRI
        else
          ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadWrite; // PARAM27_HI_PRI
      // The handling may later move from Read back to ReadWrite, so the static flag is removed in
      // both outcomes.
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.fHandlingStatic); // Attribute handling may change from eHandling.Read to eHandling.ReadWrite ==> Don't lock
      // Observers are informed for this single attribute and index only.
      me.AttributeInformObservers(attr, idx);
      }

    // analog_input_block_3.PARAM28_HI_LIM.cil_handling_attr
    private static void StartCompute_attrIdx___analog_input_block_3_PARAM28_HI_LIM_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
      {
      // The same idx selects every parameter read and the attribute written. The result for one
      // index never uses parameter values from another index.
      if (((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
        ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.Read; // Do not allow write to block if DTM is up-/downloading
      else
        if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) ||
            ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) // hw write lock on or block in supervissor mode
          ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.Read; // PARAM28_HI_LIM
        else
          ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadWrite; // PARAM28_HI_LIM
      // Removing the static flag here applies to this idx only; the attribute at another index is
      // untouched.
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.fHandlingStatic); // Attribute handling may change from eHandling.Read to eHandling.ReadWrite ==> Don't lock
      // Observers hear of the change for exactly the index that was recomputed.
      me.AttributeInformObservers(attr, idx);
      }

    // analog_input_block_3.PARAM29_LO_PRI.cil_handling_attr
    private static void StartCompute_attrIdx___analog_input_block_3_PARAM29_LO_PRI_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
      {
      // Each branch fetches the attribute value again through AttributeGetValue and casts it to
      // CAttrValueHandling. Exactly one of the three assignments runs per call. If the object is
      // not a CAttrValueHandling, the cast throws.
      if (((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
        ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.Read; // Do not allow write to block if DTM is up-/downloading
      else
        if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) ||
            ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) // hw write lock on or block in supervissor mode
          ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.Read; // PARAM29_LO_PRI
        else
          ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadWrite; // PARAM29_LO_PRI
      // Runs unconditionally, after whichever branch assigned the handling.
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.fHandlingStatic); // Attribute handling may change from eHandling.Read to eHandling.ReadWrite ==> Don't lock
      // Kept after the flag change, in the same order as every other method in this class part.
      me.AttributeInformObservers(attr, idx);
      }

    // analog_input_block_3.PARAM30_LO_LIM.cil_handling_attr
    private static void StartCompute_attrIdx___analog_input_block_3_PARAM30_LO_LIM_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
      {
      // Full trace to ReadWrite: download flag 0, then data-set state 1 (not 0), then write lock
      // 1, then mode 0x10. Since 0x10 & 128 = 0, neither read-only condition holds.
      if (((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
        ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.Read; // Do not allow write to block if DTM is up-/downloading
      else
        if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) ||
            ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) // hw write lock on or block in supervissor mode
          ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.Read; // PARAM30_LO_LIM
        else
          ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadWrite; // PARAM30_LO_LIM
      // The flag clearing does not depend on which parameters were read above; it happens even
      // when only the download flag was fetched.
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.fHandlingStatic); // Attribute handling may change from eHandling.Read to eHandling.ReadWrite ==> Don't lock
      // Observers run once per call, whatever handling was chosen.
      me.AttributeInformObservers(attr, idx);
      }

    // analog_input_block_3.PARAM31_LO_LO_PRI.cil_handling_attr
    private static void StartCompute_attrIdx___analog_input_block_3_PARAM31_LO_LO_PRI_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
      {
      // ReadWrite is the default of last resort. It is chosen only when the download flag is not
      // 1, the data-set state is not 0, and the write-lock-with-mode-bit condition is false.
      if (((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
        ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.Read; // Do not allow write to block if DTM is up-/downloading
      else
        if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) ||
            ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) // hw write lock on or block in supervissor mode
          ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.Read; // PARAM31_LO_LO_PRI
        else
          ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadWrite; // PARAM31_LO_LO_PRI
      // Leaves the attribute recomputable; see the first method for the same step.
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.fHandlingStatic); // Attribute handling may change from eHandling.Read to eHandling.ReadWrite ==> Don't lock
      // Notifies after the state is final for this call.
      me.AttributeInformObservers(attr, idx);
      }

    // analog_input_block_3.PARAM32_LO_LO_LIM.cil_handling_attr
    private static void StartCompute_attrIdx___analog_input_block_3_PARAM32_LO_LO_LIM_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
      {
      // The number of parameter reads varies per call. It is one when the download flag is 1, two
      // when the data-set state is 0, three when the write lock is not 1, and four otherwise.
      if (((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
        ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.Read; // Do not allow write to block if DTM is up-/downloading
      else
        if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) ||
            ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) // hw write lock on or block in supervissor mode
          ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.Read; // PARAM32_LO_LO_LIM
        else
          ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadWrite; // PARAM32_LO_LO_LIM
      // Same unconditional flag removal as above; both Read and ReadWrite outcomes reach it.
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.fHandlingStatic); // Attribute handling may change from eHandling.Read to eHandling.ReadWrite ==> Don't lock
      // Observers see the handling decided by the up to four parameter reads above.
      me.AttributeInformObservers(attr, idx);
      }

    // analog_input_block_3.PARAM37_FSAFE_TYPE.cil_handling_attr
    private static void StartCompute_attrIdx___analog_input_block_3_PARAM37_FSAFE_TYPE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
      {
      // Identical decision to the other methods. Example: download flag 1 with any data-set state,
      // write lock or mode still gives Read, because the outer if wins.
      if (((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
        ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.Read; // Do not allow write to block if DTM is up-/downloading
      else
        if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) ||
            ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) // hw write lock on or block in supervissor mode
          ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.Read; // PARAM37_FSAFE_TYPE
        else
          ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadWrite; // PARAM37_FSAFE_TYPE
      // Performed on every path, so no outcome here can leave fHandlingStatic set.
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.fHandlingStatic); // Attribute handling may change from eHandling.Read to eHandling.ReadWrite ==> Don't lock
      // Informs observers once the value and flags are both settled.
      me.AttributeInformObservers(attr, idx);
      }

    // analog_input_block_3.PARAM38_FSAFE_VALUE.cil_handling_attr
    private static void StartCompute_attrIdx___analog_input_block_3_PARAM38_FSAFE_VALUE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
      {
      // Example: download flag 0, data-set state 0, write lock 1 and mode 0x80 give Read through
      // the data-set test. The lock and mode are skipped even though they would also give Read.
      if (((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
        ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.Read; // Do not allow write to block if DTM is up-/downloading
      else
        if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) ||
            ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) // hw write lock on or block in supervissor mode
          ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.Read; // PARAM38_FSAFE_VALUE
        else
          ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadWrite; // PARAM38_FSAFE_VALUE
      // The static flag is dropped even after a Read result, so a later call may still widen the
      // handling.
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.fHandlingStatic); // Attribute handling may change from eHandling.Read to eHandling.ReadWrite ==> Don't lock
      // Last step, ordered after the flag change.
      me.AttributeInformObservers(attr, idx);
      }

    // analog_input_block_3.PARAM39_HIHI_ALM.OUT_D1_STATUS.cil_handling_attr
    private static void StartCompute_attrIdx___analog_input_block_3_PARAM39_HIHI_ALM_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
      {
      // A sub-element of PARAM39_HIHI_ALM gets the same rule as the whole parameters above.
      // Nothing here reads the alarm's own values, only the four shared parameters.
      if (((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
        ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.Read; // Do not allow write to block if DTM is up-/downloading
      else
        if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) ||
            ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) // hw write lock on or block in supervissor mode
          ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.Read; // PARAM39_HIHI_ALM.OUT_D1_STATUS
        else
          ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadWrite; // PARAM39_HIHI_ALM.OUT_D1_STATUS
      // Cleared on every path for this sub-element attribute as well.
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.fHandlingStatic); // Attribute handling may change from eHandling.Read to eHandling.ReadWrite ==> Don't lock
      // Observers of this sub-element attribute are notified after it is updated.
      me.AttributeInformObservers(attr, idx);
      }

    // analog_input_block_3.PARAM39_HIHI_ALM.OUT_D2_VALUE.cil_handling_attr
    private static void StartCompute_attrIdx___analog_input_block_3_PARAM39_HIHI_ALM_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
      {
      // The second PARAM39_HIHI_ALM sub-element uses the same priority order. Example: download
      // flag 0, data-set state 2, write lock 0 gives ReadWrite without the mode being read.
      if (((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)
        ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.Read; // Do not allow write to block if DTM is up-/downloading
      else
        if ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) ||
            ((((DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) // hw write lock on or block in supervissor mode
          ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.Read; // PARAM39_HIHI_ALM.OUT_D2_VALUE
        else
          ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.ReadWrite; // PARAM39_HIHI_ALM.OUT_D2_VALUE
      // The same unconditional flag removal closes out this attribute's computation.
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.fHandlingStatic); // Attribute handling may change from eHandling.Read to eHandling.ReadWrite ==> Don't lock
      // The final notification, made after the handling and flags are set for this attr and idx.
      me.AttributeInformObservers(attr, idx);
      }
    }
  #endregion
  }

#endregion
