/*
 * Implements method built-ins that a running device-description method calls through a
 * CDDMethodContext. Four of them set abort conditions on the context, one adds a method id to the
 * context's abort methods, and assign copies one parameter value into another. assign resolves
 * each (item, member) pair to a parameter index with mapItemXMember2Param. It then reads both
 * values through the context's DeviceInteraction, using the context's m_OnOffl setting. Only when
 * the two types match does it record the destination's prior bytes via AppendToBackup and
 * overwrite the destination. The abort built-ins only record settings on the context, and
 * mapErrorCode2Text turns a numeric error code into short text.
 */
using System;
using DeviceDriver.Types;
using DeviceDriver.AttributeComputation;
using DeviceDriver.AttributeIdTable;

namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod
    {
        #region used by CDDAMethodContext

        /// <summary>
        /// Resolves an item id plus member id into a parameter index, and reports an element index
        /// through Index. Member ids 0x80000000 to 0x80000005 are handled by fixed tables keyed on
        /// the item id. Any member id below Int32.MaxValue is instead treated as a plain element
        /// index into the item's value attribute. For example, item 207 with member 0x80000003
        /// yields idxParam___analog_input_block_0_PARAM10_XD_SCALE2_EU_0 with Index -1. Item 300
        /// with member 4 yields Index 4 and the parameter found through the attribute table.
        /// </summary>
        private static eParamIdx mapItemXMember2Param(uint ItemID, uint MemberID, out int Index)
        {
            // Starts as noParamIdx. If a table member id is paired with an item id its inner
            // switch does not list, this value is what the caller gets back.
            eParamIdx lResult = eParamIdx.noParamIdx;
            // Index stays -1 for every fixed-table member id. Only the default branch overwrites
            // it, so -1 marks results that carry no element index.
            Index = -1;
            // Member ids at 0x80000000 and above have the top bit set, so the fixed-table cases
            // can never overlap the plain element indices handled in the default branch.
            switch (MemberID)
            {
                // Member 0x80000000 maps to the MODE_BLK2_ACTUAL parameter of eleven items: 165,
                // 174, 183, 192, 199 and the six items 203 to 308 spaced 21 apart.
                case 0x80000000:
                    // The inner switch has no default, so an unlisted item such as 180 leaves
                    // lResult as noParamIdx.
                    switch (ItemID)
                    {
                        case 165:
                            lResult = eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL;
                            break;
                        case 174:
                            lResult = eParamIdx.idxParam_TMT85_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL;
                            break;
                        case 183:
                            lResult = eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL;
                            break;
                        case 192:
                            lResult = eParamIdx.idxParam_TMT85_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL;
                            break;
                        case 199:
                            lResult = eParamIdx.idxParam_TMT85_adv_diag_block_0_PARAM5_MODE_BLK2_ACTUAL;
                            break;
                        case 203:
                            lResult = eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL;
                            break;
                        case 224:
                            lResult = eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL;
                            break;
                        case 245:
                            lResult = eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL;
                            break;
                        case 266:
                            lResult = eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL;
                            break;
                        case 287:
                            lResult = eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL;
                            break;
                        case 308:
                            lResult = eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL;
                            break;
                    }
                    // Without this break control would not leave the outer case; each outer case
                    // ends after its inner switch, whether or not an item matched.
                    break;
                // Member 0x80000001 uses the same eleven item ids as 0x80000000 but maps them to
                // the MODE_BLK1_TARGET parameters instead of MODE_BLK2_ACTUAL.
                case 0x80000001:
                    switch (ItemID)
                    {
                        case 165:
                            lResult = eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK1_TARGET;
                            break;
                        case 174:
                            lResult = eParamIdx.idxParam_TMT85_sensor_transducer_1_0_PARAM5_MODE_BLK1_TARGET;
                            break;
                        case 183:
                            lResult = eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM5_MODE_BLK1_TARGET;
                            break;
                        case 192:
                            lResult = eParamIdx.idxParam_TMT85_display_transducer_0_PARAM5_MODE_BLK1_TARGET;
                            break;
                        case 199:
                            lResult = eParamIdx.idxParam_TMT85_adv_diag_block_0_PARAM5_MODE_BLK1_TARGET;
                            break;
                        case 203:
                            lResult = eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK1_TARGET;
                            break;
                        case 224:
                            lResult = eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK1_TARGET;
                            break;
                        case 245:
                            lResult = eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK1_TARGET;
                            break;
                        case 266:
                            lResult = eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK1_TARGET;
                            break;
                        case 287:
                            lResult = eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK1_TARGET;
                            break;
                        case 308:
                            lResult = eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK1_TARGET;
                            break;
                    }
                    break;
                // Member 0x80000002 maps to a units-index parameter. Items 180 and 189 map to
                // SENSOR_RANGE3 parameters, and each pair such as 207 and 208 maps to the
                // XD_SCALE3 and OUT_SCALE3 parameters of one analog input block.
                case 0x80000002:
                    switch (ItemID)
                    {
                        // The same fourteen item ids appear under 0x80000002, 0x80000003 and
                        // 0x80000004, and only the parameter suffix differs. Adding an item to one
                        // of these tables without the others gives noParamIdx for the missing
                        // member ids.
                        case 180:
                            lResult = eParamIdx.idxParam_TMT85_sensor_transducer_1_0_PARAM21_SENSOR_RANGE3_UNITS_INDEX;
                            break;
                        case 189:
                            lResult = eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM21_SENSOR_RANGE3_UNITS_INDEX;
                            break;
                        case 207:
                            lResult = eParamIdx.idxParam___analog_input_block_0_PARAM10_XD_SCALE3_UNITS_INDEX;
                            break;
                        case 208:
                            lResult = eParamIdx.idxParam___analog_input_block_0_PARAM11_OUT_SCALE3_UNITS_INDEX;
                            break;
                        case 228:
                            lResult = eParamIdx.idxParam___analog_input_block_1_PARAM10_XD_SCALE3_UNITS_INDEX;
                            break;
                        case 229:
                            lResult = eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE3_UNITS_INDEX;
                            break;
                        case 249:
                            lResult = eParamIdx.idxParam___analog_input_block_2_PARAM10_XD_SCALE3_UNITS_INDEX;
                            break;
                        case 250:
                            lResult = eParamIdx.idxParam___analog_input_block_2_PARAM11_OUT_SCALE3_UNITS_INDEX;
                            break;
                        case 270:
                            lResult = eParamIdx.idxParam___analog_input_block_3_PARAM10_XD_SCALE3_UNITS_INDEX;
                            break;
                        case 271:
                            lResult = eParamIdx.idxParam___analog_input_block_3_PARAM11_OUT_SCALE3_UNITS_INDEX;
                            break;
                        case 291:
                            lResult = eParamIdx.idxParam___analog_input_block_4_PARAM10_XD_SCALE3_UNITS_INDEX;
                            break;
                        case 292:
                            lResult = eParamIdx.idxParam___analog_input_block_4_PARAM11_OUT_SCALE3_UNITS_INDEX;
                            break;
                        case 312:
                            lResult = eParamIdx.idxParam___analog_input_block_5_PARAM10_XD_SCALE3_UNITS_INDEX;
                            break;
                        case 313:
                            lResult = eParamIdx.idxParam___analog_input_block_5_PARAM11_OUT_SCALE3_UNITS_INDEX;
                            break;
                    }
                    break;
                // Member 0x80000003 maps the same fourteen items as 0x80000002 to their EU_0
                // parameters, for example item 229 to
                // idxParam___analog_input_block_1_PARAM11_OUT_SCALE2_EU_0.
                case 0x80000003:
                    switch (ItemID)
                    {
                        case 180:
                            lResult = eParamIdx.idxParam_TMT85_sensor_transducer_1_0_PARAM21_SENSOR_RANGE2_EU_0;
                            break;
                        case 189:
                            lResult = eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM21_SENSOR_RANGE2_EU_0;
                            break;
                        case 207:
                            lResult = eParamIdx.idxParam___analog_input_block_0_PARAM10_XD_SCALE2_EU_0;
                            break;
                        case 208:
                            lResult = eParamIdx.idxParam___analog_input_block_0_PARAM11_OUT_SCALE2_EU_0;
                            break;
                        case 228:
                            lResult = eParamIdx.idxParam___analog_input_block_1_PARAM10_XD_SCALE2_EU_0;
                            break;
                        case 229:
                            lResult = eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE2_EU_0;
                            break;
                        case 249:
                            lResult = eParamIdx.idxParam___analog_input_block_2_PARAM10_XD_SCALE2_EU_0;
                            break;
                        case 250:
                            lResult = eParamIdx.idxParam___analog_input_block_2_PARAM11_OUT_SCALE2_EU_0;
                            break;
                        case 270:
                            lResult = eParamIdx.idxParam___analog_input_block_3_PARAM10_XD_SCALE2_EU_0;
                            break;
                        case 271:
                            lResult = eParamIdx.idxParam___analog_input_block_3_PARAM11_OUT_SCALE2_EU_0;
                            break;
                        case 291:
                            lResult = eParamIdx.idxParam___analog_input_block_4_PARAM10_XD_SCALE2_EU_0;
                            break;
                        case 292:
                            lResult = eParamIdx.idxParam___analog_input_block_4_PARAM11_OUT_SCALE2_EU_0;
                            break;
                        case 312:
                            lResult = eParamIdx.idxParam___analog_input_block_5_PARAM10_XD_SCALE2_EU_0;
                            break;
                        case 313:
                            lResult = eParamIdx.idxParam___analog_input_block_5_PARAM11_OUT_SCALE2_EU_0;
                            break;
                    }
                    break;
                // Member 0x80000004 maps the same fourteen items to their EU_100 parameters, for
                // example item 313 to idxParam___analog_input_block_5_PARAM11_OUT_SCALE1_EU_100.
                case 0x80000004:
                    switch (ItemID)
                    {
                        case 180:
                            lResult = eParamIdx.idxParam_TMT85_sensor_transducer_1_0_PARAM21_SENSOR_RANGE1_EU_100;
                            break;
                        case 189:
                            lResult = eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM21_SENSOR_RANGE1_EU_100;
                            break;
                        case 207:
                            lResult = eParamIdx.idxParam___analog_input_block_0_PARAM10_XD_SCALE1_EU_100;
                            break;
                        case 208:
                            lResult = eParamIdx.idxParam___analog_input_block_0_PARAM11_OUT_SCALE1_EU_100;
                            break;
                        case 228:
                            lResult = eParamIdx.idxParam___analog_input_block_1_PARAM10_XD_SCALE1_EU_100;
                            break;
                        case 229:
                            lResult = eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE1_EU_100;
                            break;
                        case 249:
                            lResult = eParamIdx.idxParam___analog_input_block_2_PARAM10_XD_SCALE1_EU_100;
                            break;
                        case 250:
                            lResult = eParamIdx.idxParam___analog_input_block_2_PARAM11_OUT_SCALE1_EU_100;
                            break;
                        case 270:
                            lResult = eParamIdx.idxParam___analog_input_block_3_PARAM10_XD_SCALE1_EU_100;
                            break;
                        case 271:
                            lResult = eParamIdx.idxParam___analog_input_block_3_PARAM11_OUT_SCALE1_EU_100;
                            break;
                        case 291:
                            lResult = eParamIdx.idxParam___analog_input_block_4_PARAM10_XD_SCALE1_EU_100;
                            break;
                        case 292:
                            lResult = eParamIdx.idxParam___analog_input_block_4_PARAM11_OUT_SCALE1_EU_100;
                            break;
                        case 312:
                            lResult = eParamIdx.idxParam___analog_input_block_5_PARAM10_XD_SCALE1_EU_100;
                            break;
                        case 313:
                            lResult = eParamIdx.idxParam___analog_input_block_5_PARAM11_OUT_SCALE1_EU_100;
                            break;
                    }
                    break;
                // Member 0x80000005 maps to STATUS parameters across the sensor, display and
                // analog input items. Each analog input block contributes eight items, for example
                // 204, 205, 210 and 218 to 222 for block 0.
                case 0x80000005:
                    switch (ItemID)
                    {
                        case 178:
                            lResult = eParamIdx.idxParam_TMT85_sensor_transducer_1_0_PARAM13_PRIMARY_VALUE1_STATUS;
                            break;
                        case 179:
                            lResult = eParamIdx.idxParam_TMT85_sensor_transducer_1_0_PARAM18_SENSOR_VALUE1_STATUS;
                            break;
                        case 181:
                            lResult = eParamIdx.idxParam_TMT85_sensor_transducer_1_0_PARAM48_RJ_VALUE1_STATUS;
                            break;
                        case 187:
                            lResult = eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM13_PRIMARY_VALUE1_STATUS;
                            break;
                        case 188:
                            lResult = eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM18_SENSOR_VALUE1_STATUS;
                            break;
                        case 190:
                            lResult = eParamIdx.idxParam_TMT85_sensor_transducer_2_0_PARAM48_RJ_VALUE1_STATUS;
                            break;
                        case 195:
                            lResult = eParamIdx.idxParam_TMT85_display_transducer_0_PARAM12_DISP_VALUE_11_STATUS;
                            break;
                        case 196:
                            lResult = eParamIdx.idxParam_TMT85_display_transducer_0_PARAM17_DISP_VALUE_21_STATUS;
                            break;
                        case 197:
                            lResult = eParamIdx.idxParam_TMT85_display_transducer_0_PARAM22_DISP_VALUE_31_STATUS;
                            break;
                        case 204:
                            lResult = eParamIdx.idxParam___analog_input_block_0_PARAM7_PV1_STATUS;
                            break;
                        case 205:
                            lResult = eParamIdx.idxParam___analog_input_block_0_PARAM8_OUT1_STATUS;
                            break;
                        case 210:
                            lResult = eParamIdx.idxParam___analog_input_block_0_PARAM19_FIELD_VAL1_STATUS;
                            break;
                        case 218:
                            lResult = eParamIdx.idxParam___analog_input_block_0_PARAM39_HIHI_ALM_OUT_D1_STATUS;
                            break;
                        case 219:
                            lResult = eParamIdx.idxParam___analog_input_block_0_PARAM40_HI_ALM_OUT_D1_STATUS;
                            break;
                        case 220:
                            lResult = eParamIdx.idxParam___analog_input_block_0_PARAM41_LO_ALM_OUT_D1_STATUS;
                            break;
                        case 221:
                            lResult = eParamIdx.idxParam___analog_input_block_0_PARAM42_LOLO_ALM_OUT_D1_STATUS;
                            break;
                        case 222:
                            lResult = eParamIdx.idxParam___analog_input_block_0_PARAM44_ALARM_OUT_D1_STATUS;
                            break;
                        case 225:
                            lResult = eParamIdx.idxParam___analog_input_block_1_PARAM7_PV1_STATUS;
                            break;
                        case 226:
                            lResult = eParamIdx.idxParam___analog_input_block_1_PARAM8_OUT1_STATUS;
                            break;
                        case 231:
                            lResult = eParamIdx.idxParam___analog_input_block_1_PARAM19_FIELD_VAL1_STATUS;
                            break;
                        case 239:
                            lResult = eParamIdx.idxParam___analog_input_block_1_PARAM39_HIHI_ALM_OUT_D1_STATUS;
                            break;
                        case 240:
                            lResult = eParamIdx.idxParam___analog_input_block_1_PARAM40_HI_ALM_OUT_D1_STATUS;
                            break;
                        case 241:
                            lResult = eParamIdx.idxParam___analog_input_block_1_PARAM41_LO_ALM_OUT_D1_STATUS;
                            break;
                        case 242:
                            lResult = eParamIdx.idxParam___analog_input_block_1_PARAM42_LOLO_ALM_OUT_D1_STATUS;
                            break;
                        case 243:
                            lResult = eParamIdx.idxParam___analog_input_block_1_PARAM44_ALARM_OUT_D1_STATUS;
                            break;
                        case 246:
                            lResult = eParamIdx.idxParam___analog_input_block_2_PARAM7_PV1_STATUS;
                            break;
                        case 247:
                            lResult = eParamIdx.idxParam___analog_input_block_2_PARAM8_OUT1_STATUS;
                            break;
                        case 252:
                            lResult = eParamIdx.idxParam___analog_input_block_2_PARAM19_FIELD_VAL1_STATUS;
                            break;
                        case 260:
                            lResult = eParamIdx.idxParam___analog_input_block_2_PARAM39_HIHI_ALM_OUT_D1_STATUS;
                            break;
                        case 261:
                            lResult = eParamIdx.idxParam___analog_input_block_2_PARAM40_HI_ALM_OUT_D1_STATUS;
                            break;
                        case 262:
                            lResult = eParamIdx.idxParam___analog_input_block_2_PARAM41_LO_ALM_OUT_D1_STATUS;
                            break;
                        case 263:
                            lResult = eParamIdx.idxParam___analog_input_block_2_PARAM42_LOLO_ALM_OUT_D1_STATUS;
                            break;
                        case 264:
                            lResult = eParamIdx.idxParam___analog_input_block_2_PARAM44_ALARM_OUT_D1_STATUS;
                            break;
                        case 267:
                            lResult = eParamIdx.idxParam___analog_input_block_3_PARAM7_PV1_STATUS;
                            break;
                        case 268:
                            lResult = eParamIdx.idxParam___analog_input_block_3_PARAM8_OUT1_STATUS;
                            break;
                        case 273:
                            lResult = eParamIdx.idxParam___analog_input_block_3_PARAM19_FIELD_VAL1_STATUS;
                            break;
                        case 281:
                            lResult = eParamIdx.idxParam___analog_input_block_3_PARAM39_HIHI_ALM_OUT_D1_STATUS;
                            break;
                        case 282:
                            lResult = eParamIdx.idxParam___analog_input_block_3_PARAM40_HI_ALM_OUT_D1_STATUS;
                            break;
                        case 283:
                            lResult = eParamIdx.idxParam___analog_input_block_3_PARAM41_LO_ALM_OUT_D1_STATUS;
                            break;
                        case 284:
                            lResult = eParamIdx.idxParam___analog_input_block_3_PARAM42_LOLO_ALM_OUT_D1_STATUS;
                            break;
                        case 285:
                            lResult = eParamIdx.idxParam___analog_input_block_3_PARAM44_ALARM_OUT_D1_STATUS;
                            break;
                        case 288:
                            lResult = eParamIdx.idxParam___analog_input_block_4_PARAM7_PV1_STATUS;
                            break;
                        case 289:
                            lResult = eParamIdx.idxParam___analog_input_block_4_PARAM8_OUT1_STATUS;
                            break;
                        case 294:
                            lResult = eParamIdx.idxParam___analog_input_block_4_PARAM19_FIELD_VAL1_STATUS;
                            break;
                        case 302:
                            lResult = eParamIdx.idxParam___analog_input_block_4_PARAM39_HIHI_ALM_OUT_D1_STATUS;
                            break;
                        case 303:
                            lResult = eParamIdx.idxParam___analog_input_block_4_PARAM40_HI_ALM_OUT_D1_STATUS;
                            break;
                        case 304:
                            lResult = eParamIdx.idxParam___analog_input_block_4_PARAM41_LO_ALM_OUT_D1_STATUS;
                            break;
                        case 305:
                            lResult = eParamIdx.idxParam___analog_input_block_4_PARAM42_LOLO_ALM_OUT_D1_STATUS;
                            break;
                        case 306:
                            lResult = eParamIdx.idxParam___analog_input_block_4_PARAM44_ALARM_OUT_D1_STATUS;
                            break;
                        case 309:
                            lResult = eParamIdx.idxParam___analog_input_block_5_PARAM7_PV1_STATUS;
                            break;
                        case 310:
                            lResult = eParamIdx.idxParam___analog_input_block_5_PARAM8_OUT1_STATUS;
                            break;
                        case 315:
                            lResult = eParamIdx.idxParam___analog_input_block_5_PARAM19_FIELD_VAL1_STATUS;
                            break;
                        case 323:
                            lResult = eParamIdx.idxParam___analog_input_block_5_PARAM39_HIHI_ALM_OUT_D1_STATUS;
                            break;
                        case 324:
                            lResult = eParamIdx.idxParam___analog_input_block_5_PARAM40_HI_ALM_OUT_D1_STATUS;
                            break;
                        case 325:
                            lResult = eParamIdx.idxParam___analog_input_block_5_PARAM41_LO_ALM_OUT_D1_STATUS;
                            break;
                        case 326:
                            lResult = eParamIdx.idxParam___analog_input_block_5_PARAM42_LOLO_ALM_OUT_D1_STATUS;
                            break;
                        case 327:
                            lResult = eParamIdx.idxParam___analog_input_block_5_PARAM44_ALARM_OUT_D1_STATUS;
                            break;
                    }
                    break;
                // Reached for member ids below 0x80000000 and for any id from 0x80000006 upward.
                default:
                    // The comparison is strict, so only 0 to 0x7FFFFFFE count as element indices,
                    // and the cast to int below cannot overflow. Int32.MaxValue itself and every
                    // larger id that no table covers go to the Fail branch.
                    if (MemberID < Int32.MaxValue)
                    {
                        // The member id is passed on as the element index, for example member 4
                        // gives Index 4.
                        Index = (int)MemberID;
                        // The item id is cast to short, so only its low 16 bits reach the
                        // attribute table lookup. The second argument is the fixed value 7.
                        eAttributeIdx lAttrId = CAttributeIdTable.GetTLOAttributeId((short)ItemID, 7);
                        // The attribute id from the table is converted to the parameter index that
                        // is returned; the conversion depends on CAttributeIdx and is not checked
                        // here.
                        lResult = CAttributeIdx.ValueAttrIdx2ParamIdx(lAttrId);
                    }
                    else
                        CDeviceDriver.Fail("unknown MEMBERID", log);
                    // After Fail returns, if it does, lResult is still noParamIdx and Index is
                    // still -1.
                    break;
            }
            // Callers receive noParamIdx both for unmatched table entries and for rejected member
            // ids, so they cannot tell these cases apart from the return value alone.
            return lResult;
        }

        /// <summary>
        /// mapped from DDL but not from DDS !!!
        /// </summary>
        private static string mapErrorCode2Text(uint errorCode)
        {
            // Each known code from 0 to 60 selects exactly one text, and every path through the
            // switch assigns lErrorCode before it is returned.
            string lErrorCode;
            // Lookup is by exact value; for example code 4 yields "timeout" and code 11 yields
            // "comm error".
            switch (errorCode)
            {
                // Code 0 maps to "no error", so callers get a non-empty text even on success.
                case 0:
                    lErrorCode = "no error";
                    break;
                case 1:
                    lErrorCode = "invalid descriptor";
                    break;
                case 2:
                    lErrorCode = "not found";
                    break;
                case 3:
                    lErrorCode = "multiple";
                    break;
                case 4:
                    lErrorCode = "timeout";
                    break;
                case 5:
                    lErrorCode = "bad argument";
                    break;
                case 6:
                    lErrorCode = "resources";
                    break;
                case 7:
                    lErrorCode = "buf too small";
                    break;
                case 8:
                    lErrorCode = "config error";
                    break;
                case 9:
                    lErrorCode = "symbol file not found";
                    break;
                case 10:
                    lErrorCode = "concurency full";
                    break;
                case 11:
                    lErrorCode = "comm error";
                    break;
                case 12:
                    lErrorCode = "obsolete desc.";
                    break;
                case 13:
                    lErrorCode = "server not responding";
                    break;
                case 14:
                    lErrorCode = "obsolete device";
                    break;
                case 15:
                    lErrorCode = "vcr full";
                    break;
                case 16:
                    lErrorCode = "linkage full";
                    break;
                case 17:
                    lErrorCode = "trend full";
                    break;
                case 18:
                    lErrorCode = "device not cleared";
                    break;
                case 19:
                    lErrorCode = "pub vcr no configured";
                    break;
                case 20:
                    lErrorCode = "las sched. full";
                    break;
                case 21:
                    lErrorCode = "fb sched. full";
                    break;
                case 22:
                    lErrorCode = "device is not master";
                    break;
                case 23:
                    lErrorCode = "sched. not in device";
                    break;
                case 24:
                    lErrorCode = "DD lookup failed";
                    break;
                case 25:
                    lErrorCode = "DD load failed";
                    break;
                case 26:
                    lErrorCode = "DD type unsupported";
                    break;
                case 27:
                    lErrorCode = "ordinal num out of range";
                    break;
                case 28:
                    lErrorCode = "sm not operational";
                    break;
                case 29:
                    lErrorCode = "sm not initialized";
                    break;
                case 30:
                    lErrorCode = "object undefined";
                    break;
                case 31:
                    lErrorCode = "device out of memory";
                    break;
                case 32:
                    lErrorCode = "object state conflict";
                    break;
                case 33:
                    lErrorCode = "illegal parameter";
                    break;
                case 34:
                    lErrorCode = "object access denied";
                    break;
                case 35:
                    lErrorCode = "object access unsupported";
                    break;
                case 36:
                    lErrorCode = "acc elem unsupported";
                    break;
                case 37:
                    lErrorCode = "parameter check";
                    break;
                case 38:
                    lErrorCode = "exceed limit";
                    break;
                case 39:
                    lErrorCode = "wrong mode for request";
                    break;
                case 40:
                    lErrorCode = "write is prohibited";
                    break;
                case 41:
                    lErrorCode = "data never writable";
                    break;
                case 42:
                    lErrorCode = "block instantiate failure";
                    break;
                case 43:
                    lErrorCode = "block delete failure";
                    break;
                case 44:
                    lErrorCode = "alarm acknowledged";
                    break;
                case 45:
                    lErrorCode = "server connection lost";
                    break;
                case 46:
                    lErrorCode = "other";
                    break;
                case 47:
                    lErrorCode = "bad device data";
                    break;
                case 48:
                    lErrorCode = "too many entries specified";
                    break;
                case 49:
                    lErrorCode = "partial config";
                    break;
                case 50:
                    lErrorCode = "device changed";
                    break;
                case 51:
                    lErrorCode = "obsolte block";
                    break;
                case 52:
                    lErrorCode = "application unreachable";
                    break;
                case 53:
                    lErrorCode = "vfd changed";
                    break;
                case 54:
                    lErrorCode = "network disturbed";
                    break;
                case 55:
                    lErrorCode = "already executing";
                    break;
                case 56:
                    lErrorCode = "runtime error";
                    break;
                case 57:
                    lErrorCode = "buf too large";
                    break;
                case 58:
                    lErrorCode = "assembly object full";
                    break;
                case 59:
                    lErrorCode = "invalid interface";
                    break;
                case 60:
                    lErrorCode = "action objects unsupported";
                    break;
                // Any code above 60 gets an empty string, never null, so callers can use the
                // result without a null check.
                default:
                    lErrorCode = "";
                    break;
            }
            // The returned texts are constant literals, and calling this method changes no state.
            return lErrorCode;
        }

        /// <summary>
        /// Sets a flag on the context that stays true; no built-in in this file clears it again.
        /// </summary>
        private static void abort_on_all_comm_errors(CDDMethodContext context)
        {
            // Only this field is written; the single comm error stored by abort_on_comm_error is
            // left unchanged.
            context.m_AbortOnAllCommErrors = true;
        }

        /// <summary>
        /// Records one comm error code on the context and always reports success with 0.
        /// </summary>
        private static int abort_on_comm_error(CDDMethodContext context, uint error)
        {
            // This is a plain assignment, so a later call replaces the code from an earlier one
            // rather than adding to it.
            context.m_AbortOnCommErrors = error;
            // The return value does not depend on the error argument; any code, including 0, is
            // accepted.
            return 0;
        }

        /// <summary>
        /// Counterpart of abort_on_all_comm_errors for response codes: it only sets a flag on the
        /// context, and no code here resets it.
        /// </summary>
        private static void abort_on_all_response_codes(CDDMethodContext context)
        {
            context.m_AbortOnAllResponseCodes = true;
        }

        /// <summary>
        /// Stores a single response code on the context, overwriting any code stored by an earlier
        /// call, and returns 0.
        /// </summary>
        private static int abort_on_response_code(CDDMethodContext context, uint code)
        {
            context.m_AbortOnResponseCode = code;
            return 0;
        }

        /// <summary>
        /// Adds a method id to the context's m_AbortMethods collection, so repeated calls
        /// accumulate ids rather than replacing them. It returns 0 whatever the id.
        /// </summary>
        private static int add_abort_method(CDDMethodContext context, uint method_id)
        {
            // The id is passed through as given; nothing here checks that it names an existing
            // method or that it is not already present.
            context.m_AbortMethods.Add(method_id);
            return 0;
        }

        /// <summary>
        /// Copies the value of the source (item, member) into the destination (item, member) when
        /// both resolve to parameters of the same type. It returns BLTIN_SUCCESS or
        /// BLTIN_WRONG_DATA_TYPE as an int.
        /// </summary>
        private static int assign(CDDMethodContext context,
                                   uint dst_id, uint dst_member_id,
                                   uint src_id, uint src_member_id)
        {
            // Defaults to success; the only path that changes it is a type mismatch between source
            // and destination.
            eBIRC lRc = eBIRC.BLTIN_SUCCESS;
            int lIdx;
            // be optimistic
            eParamIdx lSrcParamIdx = mapItemXMember2Param(src_id, src_member_id, out lIdx);
            // The value is read in the online or offline mode held by context.m_OnOffl, and the
            // destination below is read the same way, so both sides come from one mode.
            IParamValue lSrc = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(lSrcParamIdx, context.m_OnOffl);
            // The type is looked up separately from the value by parameter index and is what
            // decides whether the copy is allowed.
            global::Types.tParamType lSrcType = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValueType(lSrcParamIdx);
            // lIdx is passed again and overwritten here, so after this line it holds the
            // destination's element index.
            eParamIdx lDstParamIdx = mapItemXMember2Param(dst_id, dst_member_id, out lIdx);
            IParamValue lDst = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(lDstParamIdx, context.m_OnOffl);
            global::Types.tParamType lDstType = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValueType(lDstParamIdx);
            // The types must match exactly. No conversion is attempted, so, for example, copying
            // between parameters of two different tParamType values is refused even if they look
            // compatible.
            if (lSrcType == lDstType)
            {
                // The backup is taken from the destination before SetValueBytes runs, so it
                // records the value as it stood before this assignment. Moving it after the write
                // would record the new value instead.
                AppendToBackup(context, dst_id, dst_member_id, lDst.GetValueBytes());
                // SetValueBytes takes the start position by reference, so a local starting at 0 is
                // used and the whole source byte array is read from its beginning.
                int lStartIdx = 0;
                // The source value is copied as raw bytes; this relies on equal types having the
                // same byte layout.
                byte[] lBytes = lSrc.GetValueBytes();
                // The destination is changed in place, and no bytes are written when the types
                // differ.
                lDst.SetValueBytes(lBytes, ref lStartIdx);
            }
            else
                lRc = eBIRC.BLTIN_WRONG_DATA_TYPE;

            // The eBIRC code is cast to int because every built-in in this file returns either
            // void or int.
            return (int)lRc;
        }
        #endregion
    }
}
