/*
 * Decides, for sixteen attributes, whether each one's handling is read-write or read-only, using
 * the current values of four device parameters. Every method reads DOWNLOAD_ACTIVE first, then
 * DATASETSTATE, then WRITE_LOCK together with one bit of a block mode. It writes the chosen
 * eHandling into the attribute's value object, clears the HANDLING flag and then informs
 * observers. The thirteen methods for analog_input_block_0 attributes test that block's
 * MODE_BLK2_ACTUAL, and the three for analog_input_block_1 test block 1's; otherwise the bodies
 * match. Each method is static and receives the owning CAttributeComputation as me, reaching
 * device parameters through me.m_DeviceInteraction and attributes through me's Attribute methods.
 */
using DeviceDriver.Types;
using Types;

namespace DeviceDriver.AttributeComputation
{
  public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
  {
    /// <summary>
    /// Sets the handling of attr at idx to READ_WRITE or READ from four device parameters, all read
    /// at that same idx. The result is READ_WRITE when DOWNLOAD_ACTIVE is 1. Otherwise it is
    /// READ_WRITE when DATASETSTATE is 0, or when WRITE_LOCK is 1 and bit 128 of the block-0
    /// MODE_BLK2_ACTUAL is set. Every remaining case gives READ. Nothing is returned; the effect is
    /// the written handling plus the flag and observer steps that follow.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_0_PARAM38_FSAFE_VALUE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // The first test decides on its own: when DOWNLOAD_ACTIVE equals 1, no other parameter is
      // read and the else-if is skipped. Any other value, such as 0 or 2, falls through to the
      // next test. Each parameter is cast to a concrete value type before .value is read, so a
      // parameter object of another type throws InvalidCastException here instead of producing a
      // handling.
      if (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1L) ((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling.cixIHandling_READ_WRITE);
      else if (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0L || (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1L && (((DeviceDriver.Types.CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
        ((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling.cixIHandling_READ_WRITE);
      else
        ((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling.cixIHandling_READ);
      // This runs on all three paths after the handling has been written, so the HANDLING flag is
      // cleared whichever outcome was chosen.
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.cixATTRFL_HANDLING);
      // This call comes after both the value write and the flag clear, so anything the
      // notification triggers sees the new handling and the cleared flag together.
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Applies the same rule to the HIHI alarm output status attribute, also testing the block-0
    /// mode bit.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_0_PARAM39_HIHI_ALM_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // Worked case: DOWNLOAD_ACTIVE 0, DATASETSTATE 3, WRITE_LOCK 1, MODE_BLK2_ACTUAL 136. Since
      // 136 & 128 is 128, which is not 0, the && holds, the || holds and the handling is
      // READ_WRITE. With MODE_BLK2_ACTUAL 8 instead, 8 & 128 is 0, both sides of || are false and
      // the else branch writes READ.
      if (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1L) ((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling.cixIHandling_READ_WRITE);
      else if (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0L || (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1L && (((DeviceDriver.Types.CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
        ((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling.cixIHandling_READ_WRITE);
      else
        ((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling.cixIHandling_READ);
      // The flag is cleared without comparing the new handling to the previous one, so an
      // unchanged result still clears it.
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.cixATTRFL_HANDLING);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Same handling rule for the HIHI alarm output value attribute; attr is the only input that
    /// differs from the status method above.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_0_PARAM39_HIHI_ALM_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // Because || short-circuits, a DATASETSTATE of 0 gives READ_WRITE without reading WRITE_LOCK
      // or the mode. In that case those two parameters are never cast.
      if (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1L) ((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling.cixIHandling_READ_WRITE);
      else if (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0L || (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1L && (((DeviceDriver.Types.CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
        ((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling.cixIHandling_READ_WRITE);
      else
        ((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling.cixIHandling_READ);
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.cixATTRFL_HANDLING);
      // Observers are informed even when the handling did not change, because no comparison
      // precedes this call.
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Same handling rule for the HI alarm output status attribute, with the mode bit taken from
    /// analog_input_block_0.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_0_PARAM40_HI_ALM_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // The && also short-circuits. When WRITE_LOCK is anything but 1, MODE_BLK2_ACTUAL is not
      // read, and the result is READ unless DATASETSTATE is 0.
      if (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1L) ((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling.cixIHandling_READ_WRITE);
      else if (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0L || (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1L && (((DeviceDriver.Types.CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
        ((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling.cixIHandling_READ_WRITE);
      else
        ((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling.cixIHandling_READ);
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.cixATTRFL_HANDLING);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Same handling rule for the HI alarm output value attribute.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_0_PARAM40_HI_ALM_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // The mode test masks a single bit and only compares the masked result with 0. For example,
      // 128, 129 and 255 pass, while 0 and 127 fail.
      if (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1L) ((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling.cixIHandling_READ_WRITE);
      else if (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0L || (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1L && (((DeviceDriver.Types.CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
        ((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling.cixIHandling_READ_WRITE);
      else
        ((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling.cixIHandling_READ);
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.cixATTRFL_HANDLING);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Same handling rule for the LO alarm output status attribute.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_0_PARAM41_LO_ALM_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // READ is reached only when all of these hold: DOWNLOAD_ACTIVE is not 1, DATASETSTATE is not
      // 0, and either WRITE_LOCK is not 1 or bit 128 of the block-0 mode is clear.
      if (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1L) ((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling.cixIHandling_READ_WRITE);
      else if (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0L || (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1L && (((DeviceDriver.Types.CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
        ((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling.cixIHandling_READ_WRITE);
      else
        ((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling.cixIHandling_READ);
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.cixATTRFL_HANDLING);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Same handling rule for the LO alarm output value attribute.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_0_PARAM41_LO_ALM_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // Worked case: DOWNLOAD_ACTIVE 0, DATASETSTATE 0, WRITE_LOCK 0, mode 0. The left side of ||
      // is true, so READ_WRITE is written even though the right side would have been false.
      if (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1L) ((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling.cixIHandling_READ_WRITE);
      else if (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0L || (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1L && (((DeviceDriver.Types.CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
        ((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling.cixIHandling_READ_WRITE);
      else
        ((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling.cixIHandling_READ);
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.cixATTRFL_HANDLING);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Same handling rule for the LOLO alarm output status attribute.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_0_PARAM42_LOLO_ALM_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // Every read here and the handling write below pass the same idx. A handling computed for
      // one idx therefore depends only on parameter values read at that idx.
      if (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1L) ((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling.cixIHandling_READ_WRITE);
      else if (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0L || (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1L && (((DeviceDriver.Types.CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
        ((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling.cixIHandling_READ_WRITE);
      else
        ((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling.cixIHandling_READ);
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.cixATTRFL_HANDLING);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Same handling rule for the LOLO alarm output value attribute.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_0_PARAM42_LOLO_ALM_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // READ_WRITE is written from two branches: the single DOWNLOAD_ACTIVE test, and the compound
      // test that runs only after that one failed.
      if (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1L) ((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling.cixIHandling_READ_WRITE);
      else if (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0L || (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1L && (((DeviceDriver.Types.CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
        ((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling.cixIHandling_READ_WRITE);
      else
        ((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling.cixIHandling_READ);
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.cixATTRFL_HANDLING);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Same handling rule for the alarm output mode attribute of analog_input_block_0.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_0_PARAM43_ALM_OUT_D_MODE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // The handling is stored through the object AttributeGetValue returns, after a cast to
      // CAttrValueHandling. If attr's value object were of another type, this would throw rather
      // than receive a handling.
      if (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1L) ((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling.cixIHandling_READ_WRITE);
      else if (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0L || (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1L && (((DeviceDriver.Types.CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
        ((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling.cixIHandling_READ_WRITE);
      else
        ((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling.cixIHandling_READ);
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.cixATTRFL_HANDLING);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Same handling rule for the ALARM_OUT status attribute.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_0_PARAM44_ALARM_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // Worked case: DOWNLOAD_ACTIVE 0, DATASETSTATE 1, WRITE_LOCK 1, mode 64. Since 64 & 128 is
      // 0, the && is false, the || is false and the else branch writes READ.
      if (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1L) ((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling.cixIHandling_READ_WRITE);
      else if (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0L || (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1L && (((DeviceDriver.Types.CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
        ((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling.cixIHandling_READ_WRITE);
      else
        ((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling.cixIHandling_READ);
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.cixATTRFL_HANDLING);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Same handling rule for the ALARM_OUT value attribute, the last of the alarm output
    /// attributes that test the block-0 mode.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_0_PARAM44_ALARM_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // Worked case: DOWNLOAD_ACTIVE 1, whatever the other three hold. Only the first parameter is
      // read and READ_WRITE is written.
      if (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1L) ((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling.cixIHandling_READ_WRITE);
      else if (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0L || (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1L && (((DeviceDriver.Types.CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
        ((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling.cixIHandling_READ_WRITE);
      else
        ((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling.cixIHandling_READ);
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.cixATTRFL_HANDLING);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Same handling rule for the block tag attribute of the first character record under
    /// analog_input_block_0. It still tests the block-0 mode bit.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_0_CHAR0___ai_character1_BLOCK_TAG_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // As in the other block-0 methods, WRITE_LOCK is read from resource_block_2, so one
      // WRITE_LOCK value feeds the handling of every attribute in this file.
      if (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1L) ((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling.cixIHandling_READ_WRITE);
      else if (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0L || (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1L && (((DeviceDriver.Types.CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
        ((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling.cixIHandling_READ_WRITE);
      else
        ((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling.cixIHandling_READ);
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.cixATTRFL_HANDLING);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// First of the three methods for analog_input_block_1 attributes. The rule is unchanged,
    /// except that the mode bit comes from block 1's MODE_BLK2_ACTUAL. DOWNLOAD_ACTIVE,
    /// DATASETSTATE and WRITE_LOCK are the same parameters the block-0 methods read.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_1_PARAM2_TAG_DESC_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // So a block-0 and a block-1 attribute can get different handling at the same idx. Take
      // DOWNLOAD_ACTIVE 0, DATASETSTATE 2 and WRITE_LOCK 1: a block-0 mode of 128 gives READ_WRITE
      // in the block-0 methods, while a block-1 mode of 0 gives READ here.
      if (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1L) ((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling.cixIHandling_READ_WRITE);
      else if (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0L || (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1L && (((DeviceDriver.Types.CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
        ((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling.cixIHandling_READ_WRITE);
      else
        ((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling.cixIHandling_READ);
      // The flag is cleared after the write, as in every method above, so the handling is already
      // set by the time the flag is gone.
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.cixATTRFL_HANDLING);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Same block-1 handling rule for the STRATEGY attribute.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_1_PARAM3_STRATEGY_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // Worked case: DOWNLOAD_ACTIVE 0, DATASETSTATE 5, WRITE_LOCK 1, block-1 mode 130. Since 130
      // & 128 is 128, the handling is READ_WRITE.
      if (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1L) ((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling.cixIHandling_READ_WRITE);
      else if (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0L || (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1L && (((DeviceDriver.Types.CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
        ((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling.cixIHandling_READ_WRITE);
      else
        ((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling.cixIHandling_READ);
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.cixATTRFL_HANDLING);
      me.AttributeInformObservers(attr, idx);
    }

    /// <summary>
    /// Same block-1 handling rule for the ALERT_KEY attribute.
    /// </summary>
    private static void StartCompute_attrIdx___analog_input_block_1_PARAM4_ALERT_KEY_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // Worked case: DOWNLOAD_ACTIVE 0, DATASETSTATE 5, WRITE_LOCK 0. The && fails at WRITE_LOCK
      // without reading the block-1 mode, so READ is written.
      if (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1L) ((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling.cixIHandling_READ_WRITE);
      else if (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0L || (((DeviceDriver.Types.CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1L && (((DeviceDriver.Types.CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
        ((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling.cixIHandling_READ_WRITE);
      else
        ((DeviceDriver.Types.CAttrValueHandling) me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling.cixIHandling_READ);
      me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.cixATTRFL_HANDLING);
      // As in all sixteen methods, notification is the final step, after the handling write and
      // the flag clear.
      me.AttributeInformObservers(attr, idx);
    }
  }
}
