/*
 * Decides whether each of a set of diagnostic-block and input-block attributes is read-only or
 * editable, based on current device parameter values. Every method follows the same path. It reads
 * parameters through me.m_DeviceInteraction.DevParameterGetValue for the given idx and writes
 * eHD_Read_Only or eHD_Editable into the CAttrValueHandling object returned by
 * me.AttributeGetValue(attr, idx). It then clears eAF_Invalid and informs observers. The methods
 * are static and hold no state of their own; everything they read or change is reached through me,
 * and a rule change has to be repeated in every copy.
 */
namespace DeviceDriver.AttributeComputation
{
  using DeviceDriver.Types;
  using global::Types;
  using eParamIdx = DeviceDriver.Types.eParamIdx;
  
  public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
  {
    /// <summary>
    /// Sets the handling of attr for idx in three tiers. Download active equal to 1 forces
    /// read-only. Otherwise, dataset state 0, or write lock 1 together with bit 128 set in this
    /// block's mode, also forces read-only. Anything else is editable. attr is never used to choose
    /// parameters, so the same four parameters decide the result whatever attr is passed in.
    /// </summary>
    private static void StartCompute_attrIdx_TMT85_adv_diag_block_0_PARAM23_PREVIOUS_STATUS_DESC_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // C# binds && tighter than ||, so the else test reads as DATASETSTATE == 0 || (WRITE_LOCK ==
      // 1 && (mode & 128) != 0). Trace: download 0, dataset state 2, write lock 1 and mode 0x88
      // give 0x88 & 128 = 128, which is nonzero, so read-only. With mode 0x08 the mask gives 0 and
      // the result is editable. The casts are hard casts: a value object of another type throws
      // InvalidCastException, and nothing after it runs.
      if (1 == ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value)
        ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.eHD_Read_Only;
      else
        if (0 == ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value || 1 == ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value && 0 != (128 & ((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_adv_diag_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value))
          ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.eHD_Read_Only;
        else
          ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.eHD_Editable;
      // The invalid flag comes off only after one of the three branches has assigned a handling
      // value. Moving this above the if would mark the attribute valid while it still held the
      // previous value.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.eAF_Invalid);
      // Observers are told last, so at notification time both the new handling value and the
      // cleared flag are already in place for this idx.
      me.AttributeInformObservers(attr, idx);
    }
    #region cil_handling_attr

    /// <summary>
    /// Same decision as the method above, applied to whatever attr is passed in; nothing in the
    /// body refers to this attribute, only the name ties it to it.
    /// </summary>
    private static void StartCompute_attrIdx_TMT85_adv_diag_block_0_PARAM24_PREVIOUS_STATUS_CATEGORY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // The first test short-circuits the rest. When download active is 1, the dataset state,
      // write lock and mode parameters are not read at all in this call, so their values cannot
      // affect the result.
      if (1 == ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value)
        ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.eHD_Read_Only;
      else
        if (0 == ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value || 1 == ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value && 0 != (128 & ((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_adv_diag_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value))
          ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.eHD_Read_Only;
        else
          ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.eHD_Editable;
      // Flag clearing and notification sit outside the if/else, so they run for read-only from
      // download, read-only from dataset state or lock, and editable alike.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.eAF_Invalid);
      me.AttributeInformObservers(attr, idx);
    }
    private static void StartCompute_attrIdx_TMT85_adv_diag_block_0_PARAM25_PREVIOUS_STATUS_CHANNEL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // Only the exact value 1 counts here; a value of 2 or any other number falls through to the
      // else branch, where the remaining tests decide.
      if (1 == ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value)
        ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.eHD_Read_Only;
      else
        if (0 == ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value || 1 == ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value && 0 != (128 & ((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_adv_diag_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value))
          ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.eHD_Read_Only;
        else
          ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.eHD_Editable;
      // If an earlier cast or read throws, this line is skipped and this method leaves the
      // attribute's flags unchanged.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.eAF_Invalid);
      me.AttributeInformObservers(attr, idx);
    }
    private static void StartCompute_attrIdx_TMT85_adv_diag_block_0_PARAM26_PV1_MAX_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // Trace of the lock path: download 0, dataset state 1, write lock 1, mode 0x80. 0x80 & 128
      // is 128, so both sides of && hold and the attribute becomes read-only even though dataset
      // state is nonzero.
      if (1 == ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value)
        ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.eHD_Read_Only;
      else
        if (0 == ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value || 1 == ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value && 0 != (128 & ((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_adv_diag_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value))
          ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.eHD_Read_Only;
        else
          ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.eHD_Editable;
      me.AttributeDelFlags(attr, idx, tAttributeFlags.eAF_Invalid);
      // Observers are informed on each call, even when the computed handling equals the value
      // already stored; old and new are not compared first.
      me.AttributeInformObservers(attr, idx);
    }
    private static void StartCompute_attrIdx_TMT85_adv_diag_block_0_PARAM27_PV1_MIN_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // Trace where the lock alone is not enough: download 0, dataset state 1, write lock 1, mode
      // 0x7F. 0x7F & 128 is 0, the && fails, and the attribute is editable.
      if (1 == ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value)
        ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.eHD_Read_Only;
      else
        if (0 == ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value || 1 == ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value && 0 != (128 & ((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_adv_diag_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value))
          ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.eHD_Read_Only;
        else
          ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.eHD_Editable;
      me.AttributeDelFlags(attr, idx, tAttributeFlags.eAF_Invalid);
      me.AttributeInformObservers(attr, idx);
    }
    private static void StartCompute_attrIdx_TMT85_adv_diag_block_0_PARAM28_PV2_MAX_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // With write lock 0 the && stops before the mode parameter is fetched, so on that path only
      // download active, dataset state and write lock are read.
      if (1 == ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value)
        ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.eHD_Read_Only;
      else
        if (0 == ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value || 1 == ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value && 0 != (128 & ((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_adv_diag_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value))
          ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.eHD_Read_Only;
        else
          ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.eHD_Editable;
      me.AttributeDelFlags(attr, idx, tAttributeFlags.eAF_Invalid);
      me.AttributeInformObservers(attr, idx);
    }
    private static void StartCompute_attrIdx_TMT85_adv_diag_block_0_PARAM29_PV2_MIN_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // Dataset state is compared to 0 exactly; any nonzero value, such as 1 or 5, passes this
      // part and leaves the decision to the write lock and mode.
      if (1 == ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value)
        ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.eHD_Read_Only;
      else
        if (0 == ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value || 1 == ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value && 0 != (128 & ((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_adv_diag_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value))
          ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.eHD_Read_Only;
        else
          ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.eHD_Editable;
      me.AttributeDelFlags(attr, idx, tAttributeFlags.eAF_Invalid);
      me.AttributeInformObservers(attr, idx);
    }
    private static void StartCompute_attrIdx_TMT85_adv_diag_block_0_PARAM30_SV1_MAX_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // The mode test looks at one bit only. 0x80, 0x81 and 0xFF all give a nonzero mask and count
      // as set, while 0x7F and 0 do not; no other bit of the mode value plays a part.
      if (1 == ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value)
        ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.eHD_Read_Only;
      else
        if (0 == ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value || 1 == ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value && 0 != (128 & ((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_adv_diag_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value))
          ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.eHD_Read_Only;
        else
          ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.eHD_Editable;
      me.AttributeDelFlags(attr, idx, tAttributeFlags.eAF_Invalid);
      me.AttributeInformObservers(attr, idx);
    }
    private static void StartCompute_attrIdx_TMT85_adv_diag_block_0_PARAM31_SV1_MIN_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // Reads happen in the order of the condition, left to right: download active, dataset state,
      // write lock, then mode. Each chain stops as soon as the outcome is fixed.
      if (1 == ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value)
        ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.eHD_Read_Only;
      else
        if (0 == ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value || 1 == ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value && 0 != (128 & ((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_adv_diag_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value))
          ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.eHD_Read_Only;
        else
          ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.eHD_Editable;
      me.AttributeDelFlags(attr, idx, tAttributeFlags.eAF_Invalid);
      me.AttributeInformObservers(attr, idx);
    }
    private static void StartCompute_attrIdx_TMT85_adv_diag_block_0_PARAM32_SV2_MAX_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // Each branch fetches the attribute value again with AttributeGetValue(attr, idx) and casts
      // it to CAttrValueHandling. The assignment changes that returned object directly, with no
      // separate setter call.
      if (1 == ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value)
        ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.eHD_Read_Only;
      else
        if (0 == ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value || 1 == ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value && 0 != (128 & ((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_adv_diag_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value))
          ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.eHD_Read_Only;
        else
          ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.eHD_Editable;
      me.AttributeDelFlags(attr, idx, tAttributeFlags.eAF_Invalid);
      me.AttributeInformObservers(attr, idx);
    }
    private static void StartCompute_attrIdx_TMT85_adv_diag_block_0_PARAM33_SV2_MIN_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // Every parameter read and the attribute write pass the same idx this method received, so
      // the result for one eOnOfflineIdx is built from values requested for that idx.
      if (1 == ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value)
        ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.eHD_Read_Only;
      else
        if (0 == ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value || 1 == ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value && 0 != (128 & ((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_adv_diag_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value))
          ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.eHD_Read_Only;
        else
          ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.eHD_Editable;
      me.AttributeDelFlags(attr, idx, tAttributeFlags.eAF_Invalid);
      me.AttributeInformObservers(attr, idx);
    }
    private static void StartCompute_attrIdx_TMT85_adv_diag_block_0_PARAM34_RJ_MAX_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // The PARAM34 in this method's name and the PARAM34_WRITE_LOCK parameter it reads are
      // different identifiers: one names the attribute, the other a resource_block parameter.
      if (1 == ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value)
        ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.eHD_Read_Only;
      else
        if (0 == ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value || 1 == ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value && 0 != (128 & ((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_adv_diag_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value))
          ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.eHD_Read_Only;
        else
          ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.eHD_Editable;
      me.AttributeDelFlags(attr, idx, tAttributeFlags.eAF_Invalid);
      me.AttributeInformObservers(attr, idx);
    }
    private static void StartCompute_attrIdx_TMT85_adv_diag_block_0_PARAM35_RJ_MIN_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      if (1 == ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value)
        ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.eHD_Read_Only;
      else
        if (0 == ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value || 1 == ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value && 0 != (128 & ((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_adv_diag_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value))
          ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.eHD_Read_Only;
        else
          ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.eHD_Editable;
      me.AttributeDelFlags(attr, idx, tAttributeFlags.eAF_Invalid);
      me.AttributeInformObservers(attr, idx);
    }
    private static void StartCompute_attrIdx_TMT85_adv_diag_block_0_CHAR0_adv_diag1_BLOCK_TAG_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // The block tag also uses the adv_diag_block mode bit, so it turns read-only under the same
      // lock and mode conditions as the indicator attributes.
      if (1 == ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value)
        ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.eHD_Read_Only;
      else
        if (0 == ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value || 1 == ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value && 0 != (128 & ((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_TMT85_adv_diag_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value))
          ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.eHD_Read_Only;
        else
          ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.eHD_Editable;
      me.AttributeDelFlags(attr, idx, tAttributeFlags.eAF_Invalid);
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// For this analog_input_block attribute, the bit test reads the analog_input_block
    /// MODE_BLK2_ACTUAL instead of the adv_diag_block one. Download active, dataset state and write
    /// lock are the same parameters as in the methods above.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_0_PARAM2_TAG_DESC_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // Trace: download 0, dataset state 1, write lock 1, adv_diag mode 0x80 but analog_input mode
      // 0x08. 0x08 & 128 is 0, so this attribute is editable while the adv_diag_block attributes
      // would be read-only.
      if (1 == ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value)
        ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.eHD_Read_Only;
      else
        if (0 == ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value || 1 == ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value && 0 != (128 & ((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value))
          ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.eHD_Read_Only;
        else
          ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.eHD_Editable;
      me.AttributeDelFlags(attr, idx, tAttributeFlags.eAF_Invalid);
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// Shares the analog_input_block mode read with the method above, so for the same parameter
    /// values and idx both attributes resolve to the same handling.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_0_PARAM3_STRATEGY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // Download active at 1 overrides everything here too, including a write lock of 0 and a mode
      // without bit 128.
      if (1 == ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value)
        ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.eHD_Read_Only;
      else
        if (0 == ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value || 1 == ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value && 0 != (128 & ((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value))
          ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.eHD_Read_Only;
        else
          ((CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = eHandling.eHD_Editable;
      // eAF_Invalid is removed even when the result matches the previous handling, so a completed
      // recomputation leaves the attribute marked valid.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.eAF_Invalid);
      me.AttributeInformObservers(attr, idx);
    }
    #endregion
  }
}
