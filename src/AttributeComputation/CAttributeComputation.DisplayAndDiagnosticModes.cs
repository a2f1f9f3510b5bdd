/*
 * Each method here recomputes which entries of one enumerated list attribute may be selected, for
 * one attribute and one online/offline index. It first clears the _selectable item flag on the
 * list, then sets it again on items chosen from device parameter values read through
 * m_DeviceInteraction.DevParameterGetValue. Items are chosen in one of two ways: one item per set
 * bit of a PERMITTED bit enumeration, or one fixed range of items picked by comparing the two
 * sensor-type parameters with 127. After the flags are rebuilt, each method deletes the
 * _updatePerformed attribute flag and then informs the attribute's observers. The methods are
 * static and work only through the instance passed as me, so each call reads and writes that
 * instance's attribute and parameter state for the given idx.
 */
using System.Collections.Generic;
using Types;

using DeviceDriver.Types;

namespace DeviceDriver.AttributeComputation
{
    /* imports */

    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        /// <summary>
        /// Maps bits 0 to 7 of the display transducer's PERMITTED bit enumeration onto list items 0
        /// to 7, one item per bit. For example, a value of 0x29 has bits 0x1, 0x8 and 0x20 set, so
        /// only items 0, 3 and 5 become selectable. Bits above 0x80 are not tested, so no item past
        /// index 7 is set here.
        /// </summary>
        private static void StartCompute_attrIdx_TMT85_display_transducer_0_PARAM5_MODE_BLK4_NORMAL_enumerated(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            (me.AttributeGetValue(attr, idx) as CAttrValueListValueBase).ResetItem_Flags((tListItemFlags)tListItemFlag._selectable);

            // The parameter is read again and cast to CAttrValueBitEnum1 for every bit, so a value
            // of another type makes the direct cast throw InvalidCastException. The item index is
            // passed as both bounds of the range, so only that one item is touched.
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_display_transducer_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & (uint)0x1) != 0)
                (me.AttributeGetValue(attr, idx) as CAttrValueListValueBase).SetItem_Flags(0,0, (tListItemFlags)tListItemFlag._selectable);
            // Bit 0x2 controls item 1. The tests are independent ifs rather than else-ifs, so any
            // combination of the eight items can end up selectable, including none when the value
            // is 0.
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_display_transducer_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & (uint)0x2) != 0)
                (me.AttributeGetValue(attr, idx) as CAttrValueListValueBase).SetItem_Flags(1,1, (tListItemFlags)tListItemFlag._selectable);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_display_transducer_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & (uint)0x4) != 0)
                (me.AttributeGetValue(attr, idx) as CAttrValueListValueBase).SetItem_Flags(2,2, (tListItemFlags)tListItemFlag._selectable);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_display_transducer_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & (uint)0x8) != 0)
                (me.AttributeGetValue(attr, idx) as CAttrValueListValueBase).SetItem_Flags(3,3, (tListItemFlags)tListItemFlag._selectable);
            // Bit 0x10 controls item 4. Each power of two doubles from the one before it, so bit n
            // always enables item n.
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_display_transducer_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & (uint)0x10) != 0)
                (me.AttributeGetValue(attr, idx) as CAttrValueListValueBase).SetItem_Flags(4,4, (tListItemFlags)tListItemFlag._selectable);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_display_transducer_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & (uint)0x20) != 0)
                (me.AttributeGetValue(attr, idx) as CAttrValueListValueBase).SetItem_Flags(5,5, (tListItemFlags)tListItemFlag._selectable);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_display_transducer_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & (uint)0x40) != 0)
                (me.AttributeGetValue(attr, idx) as CAttrValueListValueBase).SetItem_Flags(6,6, (tListItemFlags)tListItemFlag._selectable);
            // Bit 0x80 is the last bit tested. A value of 0xFF therefore makes items 0 through 7
            // selectable.
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_display_transducer_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & (uint)0x80) != 0)
                (me.AttributeGetValue(attr, idx) as CAttrValueListValueBase).SetItem_Flags(7,7, (tListItemFlags)tListItemFlag._selectable);
            // This runs only after every flag has been set, so the change to the attribute's flags
            // reflects the finished selection and not a partly rebuilt one.
            me.AttributeDelFlags(attr, idx, (tAttributeFlags)tAttributeFlag._updatePerformed);
            // Observers are told last, so any of them that read the list flags see the new
            // selectable set.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Picks one contiguous item range from the sensor-type values of sensor transducers 1 and
        /// 2, testing each against 127. Both equal to 127 gives items 0 to 1. Only sensor 2 equal
        /// to 127 gives items 2 to 5. Only sensor 1 equal to 127 gives items 6 to 9. Neither equal
        /// gives items 10 to 15. The four branches cover every combination, so exactly one range is
        /// set on each run.
        /// </summary>
        private static void StartCompute_attrIdx_TMT85_display_transducer_0_PARAM14_DISP_SOURCE_1_enumerated(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            (me.AttributeGetValue(attr, idx) as CAttrValueListValueBase).ResetItem_Flags((tListItemFlags)tListItemFlag._selectable);

            // Both values are cast to CAttrValueEnum2 and compared as ushort. Each later branch
            // reads the parameters again, so the branches stay consistent only if the values do
            // not change during the call. Example: sensor 1 reads 127 and sensor 2 reads 3. The
            // first test fails on sensor 2, and the second fails on sensor 1. The third matches,
            // so items 6 to 9 are set.
            if (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_sensor_transducer_1_0_PARAM19_SENSOR_TYPE, idx)).value == (ushort)127 &&
                ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM19_SENSOR_TYPE, idx)).value == (ushort)127)
                (me.AttributeGetValue(attr, idx) as CAttrValueListValueBase).SetItem_Flags(0, 1, (tListItemFlags)tListItemFlag._selectable);
            else if (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_sensor_transducer_1_0_PARAM19_SENSOR_TYPE, idx)).value != (ushort)127 &&
                ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM19_SENSOR_TYPE, idx)).value == (ushort)127)
                (me.AttributeGetValue(attr, idx) as CAttrValueListValueBase).SetItem_Flags(2, 5, (tListItemFlags)tListItemFlag._selectable);
            else if (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_sensor_transducer_1_0_PARAM19_SENSOR_TYPE, idx)).value == (ushort)127 &&
                ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM19_SENSOR_TYPE, idx)).value != (ushort)127)
                (me.AttributeGetValue(attr, idx) as CAttrValueListValueBase).SetItem_Flags(6, 9, (tListItemFlags)tListItemFlag._selectable);
            else
                (me.AttributeGetValue(attr, idx) as CAttrValueListValueBase).SetItem_Flags(10, 15, (tListItemFlags)tListItemFlag._selectable);
            // Flag removal and notification follow the same order as in the other methods, and
            // they run whichever branch was taken.
            me.AttributeDelFlags(attr, idx, (tAttributeFlags)tAttributeFlag._updatePerformed);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Applies the same four-way choice as the first display source, using the same two
        /// sensor-type parameters. Because of this, all three display-source lists always offer the
        /// same item ranges for the same sensor values.
        /// </summary>
        private static void StartCompute_attrIdx_TMT85_display_transducer_0_PARAM19_DISP_SOURCE_2_enumerated(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            (me.AttributeGetValue(attr, idx) as CAttrValueListValueBase).ResetItem_Flags((tListItemFlags)tListItemFlag._selectable);

            // Example: sensor 1 reads 5 and sensor 2 reads 127. The first test fails and the
            // second matches, so items 2 to 5 are selectable and items 0, 1 and 6 to 15 are left
            // cleared.
            if (
                (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_sensor_transducer_1_0_PARAM19_SENSOR_TYPE, idx)).value == (ushort)127) &&
                (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM19_SENSOR_TYPE, idx)).value == (ushort)127))
                (me.AttributeGetValue(attr, idx) as CAttrValueListValueBase).SetItem_Flags(0, 1, (tListItemFlags)tListItemFlag._selectable);
            else if (
                (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_sensor_transducer_1_0_PARAM19_SENSOR_TYPE, idx)).value != (ushort)127) &&
                (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM19_SENSOR_TYPE, idx)).value == (ushort)127))
                (me.AttributeGetValue(attr, idx) as CAttrValueListValueBase).SetItem_Flags(2, 5, (tListItemFlags)tListItemFlag._selectable);
            else if (
                (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_sensor_transducer_1_0_PARAM19_SENSOR_TYPE, idx)).value == (ushort)127) &&
                (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM19_SENSOR_TYPE, idx)).value != (ushort)127))
                (me.AttributeGetValue(attr, idx) as CAttrValueListValueBase).SetItem_Flags(6, 9, (tListItemFlags)tListItemFlag._selectable);
            else
                (me.AttributeGetValue(attr, idx) as CAttrValueListValueBase).SetItem_Flags(10, 15, (tListItemFlags)tListItemFlag._selectable);
            // This runs only after exactly one range has been set by the chain above.
            me.AttributeDelFlags(attr, idx, (tAttributeFlags)tAttributeFlag._updatePerformed);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Applies the third copy of the same range choice, again keyed only on the two sensor-type
        /// values. A change to the ranges would have to be made in all three display-source methods
        /// to keep them in step.
        /// </summary>
        private static void StartCompute_attrIdx_TMT85_display_transducer_0_PARAM24_DISP_SOURCE_3_enumerated(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            (me.AttributeGetValue(attr, idx) as CAttrValueListValueBase).ResetItem_Flags((tListItemFlags)tListItemFlag._selectable);

            // Example: neither sensor reads 127, so none of the three tests match and the final
            // else sets items 10 to 15, the widest range at six items.
            if (
                (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_sensor_transducer_1_0_PARAM19_SENSOR_TYPE, idx)).value == (ushort)127) &&
                (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM19_SENSOR_TYPE, idx)).value == (ushort)127))
                (me.AttributeGetValue(attr, idx) as CAttrValueListValueBase).SetItem_Flags(0, 1, (tListItemFlags)tListItemFlag._selectable);
            else if (
                (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_sensor_transducer_1_0_PARAM19_SENSOR_TYPE, idx)).value != (ushort)127) &&
                (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM19_SENSOR_TYPE, idx)).value == (ushort)127))
                (me.AttributeGetValue(attr, idx) as CAttrValueListValueBase).SetItem_Flags(2, 5, (tListItemFlags)tListItemFlag._selectable);
            else if (
                (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_sensor_transducer_1_0_PARAM19_SENSOR_TYPE, idx)).value == (ushort)127) &&
                (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM19_SENSOR_TYPE, idx)).value != (ushort)127))
                (me.AttributeGetValue(attr, idx) as CAttrValueListValueBase).SetItem_Flags(6, 9, (tListItemFlags)tListItemFlag._selectable);
            else
                (me.AttributeGetValue(attr, idx) as CAttrValueListValueBase).SetItem_Flags(10, 15, (tListItemFlags)tListItemFlag._selectable);
            // The flag is removed before observers are told, matching the order used throughout
            // this file.
            me.AttributeDelFlags(attr, idx, (tAttributeFlags)tAttributeFlag._updatePerformed);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Rebuilds the item flags for the advanced diagnostic block's TARGET list from bits 0 to 7
        /// of that block's own PERMITTED parameter, not the display transducer's.
        /// </summary>
        private static void StartCompute_attrIdx_TMT85_adv_diag_block_0_PARAM5_MODE_BLK1_TARGET_enumerated(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            (me.AttributeGetValue(attr, idx) as CAttrValueListValueBase).ResetItem_Flags((tListItemFlags)tListItemFlag._selectable);

            // Bit 0x1 controls item 0. When only this bit is set, item 0 is the only choice left
            // in the list.
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_adv_diag_block_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & (uint)0x1) != 0)
                (me.AttributeGetValue(attr, idx) as CAttrValueListValueBase).SetItem_Flags(0,0, (tListItemFlags)tListItemFlag._selectable);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_adv_diag_block_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & (uint)0x2) != 0)
                (me.AttributeGetValue(attr, idx) as CAttrValueListValueBase).SetItem_Flags(1,1, (tListItemFlags)tListItemFlag._selectable);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_adv_diag_block_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & (uint)0x4) != 0)
                (me.AttributeGetValue(attr, idx) as CAttrValueListValueBase).SetItem_Flags(2,2, (tListItemFlags)tListItemFlag._selectable);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_adv_diag_block_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & (uint)0x8) != 0)
                (me.AttributeGetValue(attr, idx) as CAttrValueListValueBase).SetItem_Flags(3,3, (tListItemFlags)tListItemFlag._selectable);
            // Bit 0x10 controls item 4. For example, a value of 0x18 enables items 3 and 4.
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_adv_diag_block_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & (uint)0x10) != 0)
                (me.AttributeGetValue(attr, idx) as CAttrValueListValueBase).SetItem_Flags(4,4, (tListItemFlags)tListItemFlag._selectable);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_adv_diag_block_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & (uint)0x20) != 0)
                (me.AttributeGetValue(attr, idx) as CAttrValueListValueBase).SetItem_Flags(5,5, (tListItemFlags)tListItemFlag._selectable);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_adv_diag_block_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & (uint)0x40) != 0)
                (me.AttributeGetValue(attr, idx) as CAttrValueListValueBase).SetItem_Flags(6,6, (tListItemFlags)tListItemFlag._selectable);
            // Bit 0x80 controls item 7. A value of 0x80 alone leaves item 7 as the only selectable
            // entry.
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_adv_diag_block_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & (uint)0x80) != 0)
                (me.AttributeGetValue(attr, idx) as CAttrValueListValueBase).SetItem_Flags(7,7, (tListItemFlags)tListItemFlag._selectable);
            // This runs once, after all eight tests, whatever the parameter value was.
            me.AttributeDelFlags(attr, idx, (tAttributeFlags)tAttributeFlag._updatePerformed);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Applies the same bit-to-item mapping to the ACTUAL list, reading the same PERMITTED
        /// parameter as TARGET. For one value of that parameter, both lists therefore get identical
        /// selectable items.
        /// </summary>
        private static void StartCompute_attrIdx_TMT85_adv_diag_block_0_PARAM5_MODE_BLK2_ACTUAL_enumerated(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            (me.AttributeGetValue(attr, idx) as CAttrValueListValueBase).ResetItem_Flags((tListItemFlags)tListItemFlag._selectable);

            // Example: a value of 0x3 sets items 0 and 1 and leaves items 2 to 7 cleared.
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_adv_diag_block_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & (uint)0x1) != 0)
                (me.AttributeGetValue(attr, idx) as CAttrValueListValueBase).SetItem_Flags(0,0, (tListItemFlags)tListItemFlag._selectable);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_adv_diag_block_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & (uint)0x2) != 0)
                (me.AttributeGetValue(attr, idx) as CAttrValueListValueBase).SetItem_Flags(1,1, (tListItemFlags)tListItemFlag._selectable);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_adv_diag_block_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & (uint)0x4) != 0)
                (me.AttributeGetValue(attr, idx) as CAttrValueListValueBase).SetItem_Flags(2,2, (tListItemFlags)tListItemFlag._selectable);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_adv_diag_block_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & (uint)0x8) != 0)
                (me.AttributeGetValue(attr, idx) as CAttrValueListValueBase).SetItem_Flags(3,3, (tListItemFlags)tListItemFlag._selectable);
            // Bit 0x10 controls item 4, as it does in the TARGET method above.
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_adv_diag_block_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & (uint)0x10) != 0)
                (me.AttributeGetValue(attr, idx) as CAttrValueListValueBase).SetItem_Flags(4,4, (tListItemFlags)tListItemFlag._selectable);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_adv_diag_block_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & (uint)0x20) != 0)
                (me.AttributeGetValue(attr, idx) as CAttrValueListValueBase).SetItem_Flags(5,5, (tListItemFlags)tListItemFlag._selectable);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_adv_diag_block_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & (uint)0x40) != 0)
                (me.AttributeGetValue(attr, idx) as CAttrValueListValueBase).SetItem_Flags(6,6, (tListItemFlags)tListItemFlag._selectable);
            // No bit beyond 0x80 is tested, so a value such as 0x100 leaves every item cleared.
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_adv_diag_block_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & (uint)0x80) != 0)
                (me.AttributeGetValue(attr, idx) as CAttrValueListValueBase).SetItem_Flags(7,7, (tListItemFlags)tListItemFlag._selectable);
            // Flag removal and notification end the method here as well, so observers of ACTUAL
            // are informed separately from those of TARGET.
            me.AttributeDelFlags(attr, idx, (tAttributeFlags)tAttributeFlag._updatePerformed);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Applies the same mapping to the NORMAL list, so TARGET, ACTUAL and NORMAL of the
        /// advanced diagnostic block all follow one PERMITTED value. Each list is recomputed only
        /// when its own method is called for its attribute.
        /// </summary>
        private static void StartCompute_attrIdx_TMT85_adv_diag_block_0_PARAM5_MODE_BLK4_NORMAL_enumerated(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            (me.AttributeGetValue(attr, idx) as CAttrValueListValueBase).ResetItem_Flags((tListItemFlags)tListItemFlag._selectable);

            // Example: a value of 0x41 has bits 0x1 and 0x40 set, so items 0 and 6 become
            // selectable.
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_adv_diag_block_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & (uint)0x1) != 0)
                (me.AttributeGetValue(attr, idx) as CAttrValueListValueBase).SetItem_Flags(0,0, (tListItemFlags)tListItemFlag._selectable);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_adv_diag_block_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & (uint)0x2) != 0)
                (me.AttributeGetValue(attr, idx) as CAttrValueListValueBase).SetItem_Flags(1,1, (tListItemFlags)tListItemFlag._selectable);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_adv_diag_block_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & (uint)0x4) != 0)
                (me.AttributeGetValue(attr, idx) as CAttrValueListValueBase).SetItem_Flags(2,2, (tListItemFlags)tListItemFlag._selectable);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_adv_diag_block_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & (uint)0x8) != 0)
                (me.AttributeGetValue(attr, idx) as CAttrValueListValueBase).SetItem_Flags(3,3, (tListItemFlags)tListItemFlag._selectable);
            // Bit 0x10 controls item 4. An all-zero value sets nothing, leaving the NORMAL list
            // with no selectable item.
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_adv_diag_block_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & (uint)0x10) != 0)
                (me.AttributeGetValue(attr, idx) as CAttrValueListValueBase).SetItem_Flags(4,4, (tListItemFlags)tListItemFlag._selectable);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_adv_diag_block_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & (uint)0x20) != 0)
                (me.AttributeGetValue(attr, idx) as CAttrValueListValueBase).SetItem_Flags(5,5, (tListItemFlags)tListItemFlag._selectable);
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_adv_diag_block_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & (uint)0x40) != 0)
                (me.AttributeGetValue(attr, idx) as CAttrValueListValueBase).SetItem_Flags(6,6, (tListItemFlags)tListItemFlag._selectable);
            // Bit 0x80 controls item 7, the last item this method can enable.
            if ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TMT85_adv_diag_block_0_PARAM5_MODE_BLK3_PERMITTED, idx)).value & (uint)0x80) != 0)
                (me.AttributeGetValue(attr, idx) as CAttrValueListValueBase).SetItem_Flags(7,7, (tListItemFlags)tListItemFlag._selectable);
            // This runs after the selection is complete, just as at the end of every other method
            // in this file.
            me.AttributeDelFlags(attr, idx, (tAttributeFlags)tAttributeFlag._updatePerformed);
            // Observers are informed last, after the list flags and the attribute flag are both
            // updated.
            me.AttributeInformObservers(attr, idx);
        }
    }
}
