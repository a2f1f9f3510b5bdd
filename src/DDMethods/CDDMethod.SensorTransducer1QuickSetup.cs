/*
 * Runs an interactive setup wizard for one sensor transducer block. Menus and prompts collect the
 * measurement type, primary value type, unit, sensor type, connection, offset and, for polynomial
 * sensors, coefficients; these are then written to device items and sent. One static method does
 * this through a CDDMethodContext, calling builtins such as select_from_menu, edit_local_value,
 * put_float_value and send_all_values. It can first move the block to mode 0x80 (Out Of Service)
 * and later back to 0x08 (Auto), polling the actual mode up to 15 times. A byte flag, aborted,
 * carries cancels and failed mode changes forward; if it is set at the end, discard_on_exit runs.
 */
namespace DeviceDriver.DDMethods
{
    using System;
    using global::Types;
    using DeviceDriver.Types;
    using System.Threading;
    using DeviceDriver.AttributeComputation;
    
    public partial class CDDMethod
    {
        /// <summary>
        /// Entry point for the wizard, called with the attribute computation that owns the device
        /// connection. attr and OnOffl are only handed on to the context. A run that the user
        /// cancels, or that ends with a failed mode change, returns normally after its closing
        /// message. Only an exception caught inside the body makes the method throw at its end, and
        /// that happens after TerminateMethod has run.
        /// </summary>
        internal static void DDMethod_attrIdx_TMT85_sensor_transducer_1_0_METHOD3_method_sensor_trans_quick_setup_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx  OnOffl)
        {
            // The detour through object lets the compiler accept a cast between types it cannot
            // relate statically. At runtime the cast throws InvalidCastException when me is a
            // non-null object of another type. This line and the next sit before the try blocks,
            // so a failure here skips both the catch handlers and TerminateMethod.
            CProducerConsumer producer = (CProducerConsumer)(object)me;
            // The context bundles the producer, the attribute, the OnOffl index and the method's
            // full name. Every builtin below takes it as its first argument, and the same name
            // string reappears in the error messages of the catch blocks.
            CDDMethodContext context = new CDDMethodContext(producer, attr, OnOffl, "TMT85_SENSOR_TRANSDUCER_1.0.METHOD.METHOD_SENSOR_TRANS_QUICK_SETUP");
            // The outer try pairs with a finally that calls context.TerminateMethod on every exit
            // from the body. That covers a normal finish, a user cancel, and an exception caught
            // by the inner handlers or escaping them.
            try {
                // The inner try turns any exception from the wizard body into an error report and
                // sets context.m_Aborting. The check after the finally can then rethrow a single
                // generic exception.
                try
                {
                    // Locals
                    const string WriteLockError = "\r\n        Buildin Error. Try to check write lock.\r\n        ";
                    // selection receives every menu answer (1 for the first entry, 2 for the
                    // second and so on) and is also reused for mode reads, so its value only means
                    // something right after the call that filled it. status holds the last builtin
                    // result. Each nonzero check passes the same WriteLockError text to
                    // method_abort, whichever builtin failed.
                    byte selection = 0;
                    int status = 0;
                    // aborted is 0 while the wizard continues. It becomes 1 after a user cancel, a
                    // refused download or a mode change that timed out. Most later steps are
                    // wrapped in aborted == 0 tests, and a nonzero value at the end selects the
                    // discard path.
                    byte aborted = 0;
                    // trials counts polls of the actual mode; each poll loop stops after its
                    // fifteenth read at the latest.
                    short trials = 0;
                    // restoreAutoMode becomes 1 once the user agrees to the Out Of Service change.
                    // It later decides whether the closing Auto Mode question is asked, on both
                    // the success path and the abort path.
                    byte restoreAutoMode = 0;
                    // The one-element id arrays are the display lists handed to the message and
                    // menu builtins, and most calls pass a count of 0 alongside them. itemIds and
                    // memberIds also serve as the scratch item and member selector for every read
                    // and write.
                    uint[] displayIds = new uint[1] { 0 };
                    uint[] displayMemberIds = new uint[1] { 0 };
                    uint[] itemIds = new uint[1] { 0 };
                    uint[] memberIds = new uint[1] { 0 };
                    // statusItemId and statusMemberId point get_status_string at the units-index
                    // member of item 0xB4, the same member the download later writes the unit code
                    // to.
                    uint statusItemId = 0;
                    uint statusMemberId = 0;
                    // actualMode is a uint filled by get_unsigned_value while polling; only its
                    // low byte is compared with the mode values.
                    uint actualMode = 0;
                    // sensorKind is 1 for RTD and 2 for thermocouple, following the menu
                    // positions. It stays 0 when the temperature unit menu is cancelled, so
                    // neither sensor branch runs.
                    byte sensorKind = 0;
                    // measurementType mirrors the first menu: 1 temperature, 2 millivolt, 3
                    // resistance, 4 no sensor. The value 4 skips the PV, unit, offset and
                    // mains-frequency steps, and it limits the download to the sensor type.
                    byte measurementType = 0;
                    // download is 1 only when the user accepts the final Yes/No question. It gates
                    // the writes of the collected general settings and the send_all_values call.
                    byte download = 0;
                    // unit holds the engineering-unit code chosen in the unit menus. unitsIndex
                    // receives a copy of it just before the download writes it to the units-index
                    // member.
                    ushort unit = 0;
                    ushort unitsIndex = 0;
                    ushort pvType = 0;
                    byte connection = 0;
                    uint statusValue = 0;
                    ushort sensorType = 0;
                    // unitText is a 256-element buffer (0x100). get_status_string fills it with
                    // the display text of the unit code, and the call is given the same 0x100 as
                    // its capacity.
                    sbyte[] unitText = new sbyte[0x100];
                    // offsetMin and offsetMax bound the offset prompt and depend on the chosen
                    // unit: ±18 for unit codes 1002 and 1003, ±10 for every other code.
                    float offsetMin = 0f;
                    float offsetMax = 0f;
                    // offset and twoWireCompensation start at 0 and are downloaded even when their
                    // prompts were skipped. For example, a thermocouple setup never asks for a
                    // 2-wire value, so 0 is written to item 0x1F3.
                    float offset = 0f;
                    float twoWireCompensation = 0f;
                    // cvdA, cvdB, cvdC and cvdR0 hold the Callendar Van Dusen coefficients, either
                    // typed directly or derived from alpha, delta and beta.
                    float cvdA = 0f;
                    float cvdB = 0f;
                    float cvdC = 0f;
                    float cvdR0 = 0f;
                    // alpha, beta and delta are used only by the second coefficient form, where
                    // they are turned into cvdA, cvdB and cvdC before anything is written.
                    float alpha = 0f;
                    float beta = 0f;
                    float delta = 0f;
                    // The copper and nickel coefficient sets are kept in separate locals here, but
                    // both are written to the same device items, 0x206 to 0x209.
                    float copperA = 0f;
                    float copperB = 0f;
                    float copperC = 0f;
                    float copperR0 = 0f;
                    float nickelA = 0f;
                    float nickelB = 0f;
                    float nickelC = 0f;
                    float nickelR0 = 0f;
                    // rangeMin and rangeMax are shared by all three polynomial branches. The items
                    // they go to depend on the branch: 0x205/0x204 for Callendar Van Dusen,
                    // 0x20B/0x20A for copper and nickel.
                    float rangeMax = 0f;
                    float rangeMin = 0f;
                    // sensorNumber is read from item 0x213 at the start. The value 1 selects the
                    // menus whose labels list sensor value 1 first and that offer a 4-wire
                    // connection; any other value selects the alternative menus.
                    byte sensorNumber = 0;

                    // Init Locals
                    displayIds[0] = 0;
                    // These resets repeat the declaration values for most locals. They also set
                    // the defaults that a run downloads unchanged when a later menu is never
                    // shown.
                    displayMemberIds[0] = 0;
                    restoreAutoMode = 0;
                    aborted = 0;
                    // 0x3E9 is 1001, the code the temperature unit menu assigns to Celsius.
                    unit = 0x3E9;
                    pvType = 0;
                    // 128 is the code the RTD type menu gives its first entry, so a run that never
                    // reaches that menu still has a sensor type to download unless a later branch
                    // replaces it.
                    sensorType = 128;
                    // 3 matches the connection menus' 3-wire entry. It is downloaded unchanged for
                    // millivolt and thermocouple setups, which never ask for a connection.
                    connection = 3;
                    offset = 0;
                    twoWireCompensation = 0;
                    // The sensor number is read first because it shapes the welcome text, the PV
                    // type menu labels and the connection choices that follow.
                    itemIds[0] = __ddc__item_id(0x213);
                    memberIds[0] = 0;
                    // A nonzero status here ends the run through method_abort before any message
                    // is shown.
                    status = get_unsigned_value(context, itemIds[0], memberIds[0], ref sensorNumber);
                    if (status != 0) method_abort(context, WriteLockError);
                    // The welcome text embeds sensorNumber as formatted by __ddc__ToString; the
                    // user only has to acknowledge it.
                    status = get_acknowledgement(context, "Welcome to the Fabrikam iTemp TMT85 Setup Wizard. This Wizard will guide " + "you through the configuration process of the Sensor Transducer Block " + __ddc__ToString(sensorNumber, "") + ".\r\n        ", displayIds, displayMemberIds, 0);
                    if (status != 0) method_abort(context, WriteLockError);
                    // Item 0xAE with member ACTUAL is the block's current mode. Its TARGET member
                    // is what the wizard writes to request a change, after which ACTUAL is polled.
                    itemIds[0] = __ddc__item_id(0xAE);
                    memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                    status = get_unsigned_value(context, itemIds[0], memberIds[0], ref selection);
                    if (status != 0) method_abort(context, WriteLockError);
                    // For a byte this mask changes nothing. It matches the reads of the uint
                    // actualMode, where only the low byte counts.
                    selection &= 0xff;
                    if (status != 0) method_abort(context, WriteLockError);
                    // 0x80 is the mode value the wizard treats as Out Of Service. When the block
                    // already reports it, the question is skipped and restoreAutoMode stays 0, so
                    // no Auto Mode question is asked at the end.
                    if (selection != 0x80)
                    {
                        // Answer 1 (Yes) goes on to switch the block; answer 2 (No) cancels the
                        // whole wizard.
                        status = select_from_menu(context, "During the wizard execution the block should be in Out Of Service Mode.\r\n         Would you like to set the block to Out Of Service Mode (OOS)?\r\n         Otherwise the wizard execution will be canceled.\r\n        ", displayIds, displayMemberIds, 0, "Yes;No", ref selection);
                        if (status != 0) method_abort(context, WriteLockError);
                        switch (selection)
                        {
                            case 1:
                                // The mode is read again after the answer instead of reusing the
                                // value read before the question.
                                status = display_message(context, "\r\n        Reading actual mode....\r\n        ", displayIds, displayMemberIds, 0);
                                if (status != 0) method_abort(context, WriteLockError);
                                itemIds[0] = __ddc__item_id(0xAE);
                                memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                status = get_unsigned_value(context, itemIds[0], memberIds[0], ref selection);
                                if (status != 0) method_abort(context, WriteLockError);
                                selection &= 0xff;
                                if (status != 0) method_abort(context, WriteLockError);
                                if (selection != 0x80)
                                {
                                    // The TARGET member is set to 0x80 first and only then passed
                                    // to send_value, which is given just this item and member.
                                    itemIds[0] = __ddc__item_id(0xAE);
                                    memberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                    status = put_unsigned_value(context, itemIds[0], memberIds[0], 0x80u);
                                    if (status != 0) method_abort(context, WriteLockError);
                                    status = display_message(context, "Sending OOS Mode to device...\r\n        ", displayIds, displayMemberIds, 0);
                                    if (status != 0) method_abort(context, WriteLockError);
                                    status = send_value(context, itemIds[0], memberIds[0]);
                                    if (status != 0) method_abort(context, WriteLockError);
                                    // The poll loop reads the actual mode and then waits, up to 15
                                    // times. Example: if the block reports 0x80 on the third read,
                                    // trials is 3 and the loop ends. If it never does, the loop
                                    // stops with trials at 15 and actualMode still different.
                                    trials = 0;
                                    do {
                                        trials = (short)(trials + 1);
                                        itemIds[0] = __ddc__item_id(0xAE);
                                        memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                        // read_value is called on ACTUAL before each
                                        // get_unsigned_value, so every pass requests the value
                                        // again before taking it.
                                        status = read_value(context, itemIds[0], memberIds[0]);
                                        if (status != 0) method_abort(context, WriteLockError);
                                        status = get_unsigned_value(context, itemIds[0], memberIds[0], ref actualMode);
                                        if (status != 0) method_abort(context, WriteLockError);
                                        actualMode &= 0xff;
                                        // delayfor gets a delay of 1 and the 'Checking device'
                                        // text, which spaces the reads out. The delay also runs
                                        // after the read that already shows the target mode.
                                        status = delayfor(context, 1, "Checking device...\r\n        ", displayIds, displayMemberIds, 0);
                                        if (status != 0) method_abort(context, WriteLockError);
                                    }
                                    while (actualMode != 0x80 && trials < 15);
                                    // A timeout is reported and sets aborted. That skips every
                                    // configuration step and leads to the discard path, where the
                                    // Auto Mode question is still offered because restoreAutoMode
                                    // is set just below.
                                    if (actualMode != 0x80)
                                    {
                                        status = get_acknowledgement(context, "Error:\r\n        Block does not change to Out Of Service Mode.\r\n        Routine will abort....", displayIds, displayMemberIds, 0);
                                        if (status != 0) method_abort(context, WriteLockError);
                                        aborted = 1;
                                    }
                                    else
                                    {
                                        status = get_acknowledgement(context, "Completed:\r\n        Block is set to Out Of Service Mode.\r\n        ", displayIds, displayMemberIds, 0);
                                        if (status != 0) method_abort(context, WriteLockError);
                                    }
                                }
                                else
                                {
                                    // This branch runs when the first read differed from 0x80 but
                                    // the re-read after the answer equals it.
                                    status = get_acknowledgement(context, "Completed:\r\n        Block was already in Out Of Service Mode.\r\n        ", displayIds, displayMemberIds, 0);
                                }
                                // restoreAutoMode is set for every Yes answer: when the block was
                                // switched, when it was found already out of service on the
                                // re-read, and when it did not switch in time.
                                restoreAutoMode = 1;
                                break;
                            // No cancels without touching the mode, so restoreAutoMode stays 0.
                            case 2:
                                aborted = 1;
                                break;
                        }
                    }
                    // From here on each step runs only while aborted is 0, so a cancel in any menu
                    // falls through the remaining steps to the discard block.
                    if (aborted == 0)
                    {
                        // This menu and the following ones pass itemIds and memberIds as their
                        // display lists instead of displayIds. Clearing itemIds[0] replaces the
                        // mode item id left there by the earlier reads.
                        itemIds[0] = 0;
                        // Positions 1 to 4 map straight to measurementType; position 5 cancels.
                        status = select_from_menu(context, "Select type of measurement:\r\n        ", itemIds, memberIds, 0, "Temperature;Millivolt;Resistance;No Measurement (No Sensor);Abort wizard\r\n        ", ref selection);
                        if (status != 0) method_abort(context, WriteLockError);
                        switch (selection)
                        {
                            case 1:
                                measurementType = 1;
                                break;
                            case 2:
                                measurementType = 2;
                                break;
                            case 3:
                                measurementType = 3;
                                break;
                            case 4:
                                measurementType = 4;
                                break;
                            case 5:
                                aborted = 1;
                                break;
                        }
                    }
                    // The primary value type is asked for every measurement except 'No
                    // Measurement'. In that case pvType keeps 0 and is never downloaded.
                    if (aborted == 0 && measurementType != 4)
                    {
                        // Both menus map each position to the same code, but their labels swap SV1
                        // and SV2. With sensorNumber 1, code 0 is labelled SV1; otherwise it is
                        // labelled SV2.
                        if (sensorNumber == 1)
                        {
                            status = select_from_menu(context, "\r\n        Select Primary Value Type:\r\n        ", itemIds, memberIds, 0, "PV = Sensor Value 1 (SV1);PV = Sensor Value 2 (SV2);PV = Sensor Value 1 - Sensor Value 2 (SV1-SV2);PV = 0.5 x (SV1 + SV2);PV = 0.5 x (SV1 + SV2) Redundancy;PV = Sensor Value 1 (OR Sensor Value 2);PV = Sensor Value 1 (Sensor Value 2 IF (Sensor Value 1 > Threshold) );Abort wizard\r\n        ", ref selection);
                            if (status != 0) method_abort(context, WriteLockError);
                            switch (selection)
                            {
                                case 1:
                                    pvType = 0;
                                    break;
                                case 2:
                                    pvType = 1;
                                    break;
                                case 3:
                                    // Example: position 3 (difference of the two sensor values)
                                    // gives 0x80, position 4 (average) gives 192, and position 7
                                    // (switch above a threshold) gives 222. Position 8 cancels.
                                    pvType = 0x80;
                                    break;
                                case 4:
                                    pvType = 192;
                                    break;
                                case 5:
                                    pvType = 193;
                                    break;
                                case 6:
                                    pvType = 220;
                                    break;
                                case 7:
                                    pvType = 222;
                                    break;
                                case 8:
                                    aborted = 1;
                                    break;
                            }
                        }
                        else
                        {
                            // Same codes as the sensor-1 menu; only the order of the sensor names
                            // in the labels differs.
                            status = select_from_menu(context, "\r\n        Select Primary Value Type:\r\n        ", itemIds, memberIds, 0, "PV = Sensor Value 2 (SV2);PV = Sensor Value 1 (SV1);PV = Sensor Value 2 - Sensor Value 1 (SV2-SV1);PV = 0.5 x (SV2 + SV1);PV = 0.5 x (SV2 + SV1) Redundancy;PV = Sensor Value 2 (OR Sensor Value 1);PV = Sensor Value 2 (Sensor Value 1 IF (Sensor Value 2 > Threshold) );Abort wizard\r\n        ", ref selection);
                            if (status != 0) method_abort(context, WriteLockError);
                            switch (selection)
                            {
                                case 1:
                                    pvType = 0;
                                    break;
                                case 2:
                                    pvType = 1;
                                    break;
                                case 3:
                                    pvType = 0x80;
                                    break;
                                case 4:
                                    pvType = 192;
                                    break;
                                case 5:
                                    pvType = 193;
                                    break;
                                case 6:
                                    pvType = 220;
                                    break;
                                case 7:
                                    pvType = 222;
                                    break;
                                case 8:
                                    aborted = 1;
                                    break;
                            }
                        }
                    }
                    // Code 222, the threshold-switching entry, needs a threshold, which is edited
                    // directly on item 0x1E7. That item is also placed in the display list with
                    // count 1, whereas the local prompts pass count 0.
                    if (pvType == 222 && aborted == 0)
                    {
                        itemIds[0] = __ddc__item_id(0x1E7);
                        memberIds[0] = 0;
                        status = edit_device_value(context, "\r\n        You have selected a distributed Primary Value Type,\r\n        Enter the threshold value for switching to Sensor 2:\r\n        ", itemIds, memberIds, 1, itemIds[0], memberIds[0]);
                        if (status != 0) method_abort(context, WriteLockError);
                    }
                    // The temperature branch asks for the unit, then the sensor kind. After that
                    // it asks either for RTD connection and type with optional coefficients, or
                    // for the thermocouple type.
                    if (measurementType == 1 && aborted == 0)
                    {
                        // Temperature unit codes by position: 1 gives 1001, 2 gives 1002, 3 gives
                        // 1003, 4 gives 1000 and 5 gives 1342. Code 1342 is also used for
                        // percentage in the millivolt and resistance menus. Any other answer,
                        // including 6, cancels through the default branch.
                        status = select_from_menu(context, "Select unit: (Primary Value Unit & Sensor Value Unit) \r\n        ", itemIds, memberIds, 0, "Celsius (°C);Fahrenheit (°F);Rankine (°R);Kelvin (K);Percentage (%);Abort wizard\r\n        ", ref selection);
                        if (status != 0) method_abort(context, WriteLockError);
                        switch (selection)
                        {
                            case 1:
                                unit = 1001;
                                break;
                            case 2:
                                unit = 1002;
                                break;
                            case 3:
                                unit = 1003;
                                break;
                            case 4:
                                unit = 1000;
                                break;
                            case 5:
                                unit = 1342;
                                break;
                            default:
                                aborted = 1;
                                break;
                        }
                        if (aborted == 0)
                        {
                            // This menu is shown only when the unit was accepted; a cancel here
                            // leaves sensorKind at 0.
                            status = select_from_menu(context, "Select type of sensor:\r\n        ", itemIds, memberIds, 0, "Resistance Temperature Detector (RTD);Thermocouple (TC);Abort wizard\r\n        ", ref selection);
                            if (status != 0) method_abort(context, WriteLockError);
                            switch (selection)
                            {
                                case 1:
                                    sensorKind = 1;
                                    break;
                                case 2:
                                    sensorKind = 2;
                                    break;
                                default:
                                    aborted = 1;
                                    break;
                            }
                        }
                        // sensorKind can be 1 only after the kind menu ran with aborted at 0, so
                        // this branch needs no extra aborted test at its top.
                        if (sensorKind == 1)
                        {
                            if (sensorNumber == 1)
                            {
                                // Only sensor number 1 offers 4-wire. The connection codes equal
                                // the number of wires: 2, 3 or 4.
                                status = select_from_menu(context, "Select type of sensor connection:\r\n        ", itemIds, memberIds, 0, "2-wire;3-wire;4-wire;Abort wizard\r\n        ", ref selection);
                                if (status != 0) method_abort(context, WriteLockError);
                                switch (selection)
                                {
                                    case 1:
                                        connection = 2;
                                        break;
                                    case 2:
                                        connection = 3;
                                        break;
                                    case 3:
                                        connection = 4;
                                        break;
                                    default:
                                        aborted = 1;
                                        break;
                                }
                                // Choosing 4 wires on sensor 1 brings up a warning to acknowledge;
                                // the wizard itself neither reads nor changes the other sensor.
                                if (connection == 4 && aborted == 0)
                                {
                                    status = get_acknowledgement(context, "\r\n        \r\n         CAUTION:\r\n        You have selected a 4-wire connection at sensor 1 terminals.\r\n        Please check if there is no RTD- or resistive sensor type used as sensor 2.\r\n        \r\n        ", displayIds, displayMemberIds, 0);
                                    if (status != 0) method_abort(context, WriteLockError);
                                }
                            }
                            else
                            {
                                // For any sensor number other than 1, only 2-wire and 3-wire are
                                // offered, followed by the caution about sensor 1 wiring.
                                status = select_from_menu(context, "Select type of sensor connection:\r\n        ", itemIds, memberIds, 0, "2-wire;3-wire;Abort wizard\r\n        ", ref selection);
                                if (status != 0) method_abort(context, WriteLockError);
                                switch (selection)
                                {
                                    case 1:
                                        connection = 2;
                                        break;
                                    case 2:
                                        connection = 3;
                                        break;
                                    default:
                                        aborted = 1;
                                        break;
                                }
                                status = get_acknowledgement(context, "\r\n        \r\n         CAUTION:\r\n        You have selected a RTD type as sensor 2.\r\n        Please check if there is no 4-wire connection used on sensor 1 terminals.\r\n        \r\n        ", displayIds, displayMemberIds, 0);
                                if (status != 0) method_abort(context, WriteLockError);
                            }
                            // A 2-wire connection needs the lead-resistance compensation value;
                            // the loop repeats the prompt until the value lies in range.
                            if (aborted == 0 && connection == 2)
                            {
                                do {
                                    status = edit_local_value(context, "Enter the 2- wire compensation value in Ohm (Min: 0.00, Max: 30.00):\r\n        ", displayIds, displayIds, 0, "two_wire_comp", ref twoWireCompensation);
                                    if (status != 0) method_abort(context, WriteLockError);
                                    // The lower bound is -1e-10 rather than 0, which accepts 0 and
                                    // values a hair below it. Example: 0 and 30 pass, while -0.5
                                    // and 30.01 show the error and ask again.
                                    if (twoWireCompensation < -0.0000000001f || twoWireCompensation > 30f)
                                    {
                                        status = get_acknowledgement(context, "\r\n        Error:\r\n        Input out of valid range (Min: 0.00, Max: 30.00). Try again!\r\n        ", displayIds, displayMemberIds, 0);
                                        if (status != 0) method_abort(context, WriteLockError);
                                    }
                                }
                                while (twoWireCompensation < -0.0000000001f || twoWireCompensation > 30f);
                            }
                            if (aborted == 0)
                            {
                                // The menu has seventeen RTD entries plus Abort. Each position
                                // maps to a fixed sensor type code; position 18 or any unlisted
                                // answer cancels through the default branch.
                                status = select_from_menu(context, "\r\n        Select type of RTD:\r\n        ", itemIds, memberIds, 0, "Pt100 IEC;Pt200 IEC;Pt500 IEC;Pt1000 IEC;Pt50 GOST;Pt100 GOST;Cu50 GOST;Cu100 GOST;Pt100 JIS;Pt100 SAMA;Ni100 DIN;Ni1000 DIN;Ni120 Edison;Cu10 Edison;RTD- Callendar Van Dusen (Platin);RTD- Polynom Nickel;RTD- Polynom Copper;Abort wizard\r\n        ", ref selection);
                                if (status != 0) method_abort(context, WriteLockError);
                                switch (selection)
                                {
                                    case 1:
                                        sensorType = 128;
                                        break;
                                    case 2:
                                        sensorType = 130;
                                        break;
                                    case 3:
                                        sensorType = 131;
                                        break;
                                    case 4:
                                        sensorType = 148;
                                        break;
                                    case 5:
                                        sensorType = 65523;
                                        break;
                                    case 6:
                                        sensorType = 65524;
                                        break;
                                    case 7:
                                        sensorType = 65525;
                                        break;
                                    case 8:
                                        sensorType = 65526;
                                        break;
                                    case 9:
                                        sensorType = 129;
                                        break;
                                    case 10:
                                        sensorType = 65522;
                                        break;
                                    case 11:
                                        sensorType = 65520;
                                        break;
                                    case 12:
                                        sensorType = 65521;
                                        break;
                                    case 13:
                                        sensorType = 132;
                                        break;
                                    case 14:
                                        sensorType = 133;
                                        break;
                                    // Positions 15, 16 and 17 give 65531, 65532 and 65533. These
                                    // three codes are the ones tested below to start the
                                    // coefficient prompts for Callendar Van Dusen, polynomial
                                    // nickel and polynomial copper.
                                    case 15:
                                        sensorType = 65531;
                                        break;
                                    case 16:
                                        sensorType = 65532;
                                        break;
                                    case 17:
                                        sensorType = 65533;
                                        break;
                                    default:
                                        aborted = 1;
                                        break;
                                }
                            }
                            // Callendar Van Dusen coefficients can be given directly or as R0,
                            // alpha, delta and beta; both forms end with cvdA, cvdB and cvdC
                            // filled.
                            if (sensorType == 65531)
                            {
                                status = select_from_menu(context, "Select Coefficient Type:\r\n        ", itemIds, memberIds, 0, "R0, A, B, C;R0, Alpha, Delta, Beta;Abort wizard\r\n        ", ref selection);
                                if (status != 0) method_abort(context, WriteLockError);
                                switch (selection)
                                {
                                    case 1:
                                        // R0 is asked until it lies between 40 and 1050 inclusive.
                                        // Example: 100 is accepted at once, while 39.9 or 1050.5
                                        // brings the error and the prompt back.
                                        do {
                                            status = edit_local_value(context, "\r\n        Enter Callendar Van Dusen coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ", displayIds, displayIds, 0, "cal_van_dusen_R0", ref cvdR0);
                                            if (status != 0) method_abort(context, WriteLockError);
                                            if (cvdR0 < 40f || cvdR0 > 1050f)
                                            {
                                                status = get_acknowledgement(context, "\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ", displayIds, displayMemberIds, 0);
                                                if (status != 0) method_abort(context, WriteLockError);
                                            }
                                        }
                                        while (cvdR0 < 40f || cvdR0 > 1050f);
                                        // A and C are accepted as typed, with no range test. Only
                                        // B is asked again, and only when it is exactly zero.
                                        status = edit_local_value(context, "\r\n        Enter Callendar Van Dusen coefficient A:\r\n        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)\r\n        ", displayIds, displayIds, 0, "cal_van_dusen_A", ref cvdA);
                                        if (status != 0) method_abort(context, WriteLockError);
                                        // The loop tests for an exact 0f, so any nonzero value
                                        // ends it, however small.
                                        do {
                                            status = edit_local_value(context, "\r\n        Enter Callendar Van Dusen coefficient B:\r\n         (do not enter zero):\r\n        ", displayIds, displayIds, 0, "cal_van_dusen_B", ref cvdB);
                                            if (status != 0) method_abort(context, WriteLockError);
                                            if (cvdB == 0f)
                                            {
                                                status = get_acknowledgement(context, "\r\n        Error:\r\n        Input invalid! Try again!\r\n        ", displayIds, displayMemberIds, 0);
                                                if (status != 0) method_abort(context, WriteLockError);
                                            }
                                        }
                                        while (cvdB == 0f);
                                        status = edit_local_value(context, "\r\n        Enter Callendar Van Dusen coefficient C:\r\n        ", displayIds, displayIds, 0, "cal_van_dusen_C", ref cvdC);
                                        if (status != 0) method_abort(context, WriteLockError);
                                        break;
                                    // In the second form the three constants are converted into A,
                                    // B and C below, after beta has passed its nonzero check.
                                    case 2:
                                        do {
                                            status = edit_local_value(context, "\r\n        Enter Callendar Van Dusen coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ", displayIds, displayIds, 0, "cal_van_dusen_R0", ref cvdR0);
                                            if (status != 0) method_abort(context, WriteLockError);
                                            if (cvdR0 < 40f || cvdR0 > 1050f)
                                            {
                                                status = get_acknowledgement(context, "\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ", displayIds, displayMemberIds, 0);
                                                if (status != 0) method_abort(context, WriteLockError);
                                            }
                                        }
                                        while (cvdR0 < 40f || cvdR0 > 1050f);
                                        status = edit_local_value(context, "Enter coefficient Alpha:\r\n        (To enter the coefficients you can use the scientific notation e.g. '3.85E-03'.)\r\n        ", displayIds, displayIds, 0, "flAlpha", ref alpha);
                                        if (status != 0) method_abort(context, WriteLockError);
                                        status = edit_local_value(context, "\r\n        Enter coefficient Delta:\r\n        ", displayIds, displayIds, 0, "flDelta", ref delta);
                                        if (status != 0) method_abort(context, WriteLockError);
                                        do {
                                            status = edit_local_value(context, "\r\n        Enter coefficient Beta: (do not enter zero)\r\n        ", displayIds, displayIds, 0, "flBeta", ref beta);
                                            if (status != 0) method_abort(context, WriteLockError);
                                            if (beta == 0f)
                                            {
                                                status = get_acknowledgement(context, "\r\n        You entered an invalid value (you entered zero)\r\n        ", displayIds, displayMemberIds, 0);
                                                if (status != 0) method_abort(context, WriteLockError);
                                            }
                                        }
                                        while (beta == 0f);
                                        // Conversion with alpha 0.00385, delta 1.5 and beta 0.1: A
                                        // = 0.00385 + 0.00385 × 1.5 / 100 = 0.00390775, B =
                                        // -0.00385 × 1.5 / 10000 = -5.775E-07, C = -0.00385 × 0.1
                                        // / 100000000 = -3.85E-12. Float arithmetic may round the
                                        // last digits.
                                        cvdA = alpha + alpha * delta / 100f;
                                        cvdB = -alpha * delta / 10000f;
                                        cvdC = -alpha * beta / 100000000f;
                                        break;
                                    // Position 3 cancels; the coefficients already typed are then
                                    // neither shown nor written.
                                    case 3:
                                        aborted = 1;
                                        break;
                                }
                                // The range prompts, the summary and the writes are handled only
                                // when a coefficient form was completed without a cancel.
                                if (aborted == 0)
                                {
                                    // Minimum is asked before maximum, and each is accepted as
                                    // entered; the summary below lists the maximum first.
                                    status = edit_local_value(context, "\r\n        Enter measurement range minimum value:\r\n        ", displayIds, displayIds, 0, "meas_range_minimum", ref rangeMin);
                                    if (status != 0) method_abort(context, WriteLockError);
                                    status = edit_local_value(context, "\r\n        Enter measurement range maximum value:\r\n        ", displayIds, displayIds, 0, "meas_range_maximum", ref rangeMax);
                                    if (status != 0) method_abort(context, WriteLockError);
                                    // The summary is only displayed; the values are written right
                                    // after it, without a separate confirmation.
                                    status = display_message(context, "\r\n        You have entered following Callendar- Van Dusen data:\r\n        \r\n        Resistance R0:                     " + __ddc__ToString(cvdR0, "")
                                        + "\r\n        Coefficient A:                     " + __ddc__ToString(cvdA, "")
                                        + "\r\n        Coefficient B:                     " + __ddc__ToString(cvdB, "")
                                        + "\r\n        Coefficient C:                     " + __ddc__ToString(cvdC, "")
                                        + "\r\n        Measurement range maximum value:   " + __ddc__ToString(rangeMax, "")
                                        + "\r\n        Measurement range minimum value:   " + __ddc__ToString(rangeMin, "")
                                        + "\r\n        ", displayIds, displayMemberIds, 0);
                                    if (status != 0) method_abort(context, WriteLockError);
                                    // Six float writes follow: R0 to 0x203, A to 0x200, B to
                                    // 0x201, C to 0x202, maximum to 0x204 and minimum to 0x205.
                                    // They come before the final download question. Only the
                                    // download branch later calls send_all_values, and the cancel
                                    // path calls discard_on_exit.
                                    itemIds[0] = __ddc__item_id(0x203);
                                    memberIds[0] = 0;
                                    status = put_float_value(context, itemIds[0], memberIds[0], cvdR0);
                                    if (status != 0) method_abort(context, WriteLockError);
                                    itemIds[0] = __ddc__item_id(0x200);
                                    memberIds[0] = 0;
                                    status = put_float_value(context, itemIds[0], memberIds[0], cvdA);
                                    if (status != 0) method_abort(context, WriteLockError);
                                    itemIds[0] = __ddc__item_id(0x201);
                                    memberIds[0] = 0;
                                    status = put_float_value(context, itemIds[0], memberIds[0], cvdB);
                                    if (status != 0) method_abort(context, WriteLockError);
                                    itemIds[0] = __ddc__item_id(0x202);
                                    memberIds[0] = 0;
                                    status = put_float_value(context, itemIds[0], memberIds[0], cvdC);
                                    if (status != 0) method_abort(context, WriteLockError);
                                    itemIds[0] = __ddc__item_id(0x204);
                                    memberIds[0] = 0;
                                    status = put_float_value(context, itemIds[0], memberIds[0], rangeMax);
                                    if (status != 0) method_abort(context, WriteLockError);
                                    itemIds[0] = __ddc__item_id(0x205);
                                    memberIds[0] = 0;
                                    status = put_float_value(context, itemIds[0], memberIds[0], rangeMin);
                                    if (status != 0) method_abort(context, WriteLockError);
                                    // The user acknowledges the coefficient step before the shared
                                    // offset and download steps.
                                    status = get_acknowledgement(context, "\r\n        All Callendar Van Dusen coefficients are set.\r\n        ", displayIds, displayMemberIds, 0);
                                    if (status != 0) method_abort(context, WriteLockError);
                                }
                            }
                            else if (sensorType == 65533)
                            {
                                // Polynomial copper repeats the R0 range loop and the nonzero-B
                                // loop of the direct Callendar Van Dusen form, using its own
                                // locals.
                                do {
                                    status = edit_local_value(context, "\r\n        Enter polynom copper coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ", displayIds, displayIds, 0, "poly_copper_R0", ref copperR0);
                                    if (status != 0) method_abort(context, WriteLockError);
                                    if (copperR0 < 40f || copperR0 > 1050f)
                                    {
                                        status = get_acknowledgement(context, "\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ", displayIds, displayMemberIds, 0);
                                        if (status != 0) method_abort(context, WriteLockError);
                                    }
                                }
                                while (copperR0 < 40f || copperR0 > 1050f);
                                status = edit_local_value(context, "\r\n        Enter coefficient A:\r\n        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)\r\n        ", displayIds, displayIds, 0, "poly_copper_A", ref copperA);
                                if (status != 0) method_abort(context, WriteLockError);
                                do {
                                    status = edit_local_value(context, "\r\n        Enter coefficient B:\r\n         (do not enter zero):\r\n        ", displayIds, displayIds, 0, "poly_copper_B", ref copperB);
                                    if (status != 0) method_abort(context, WriteLockError);
                                    if (copperB == 0f)
                                    {
                                        status = get_acknowledgement(context, "\r\n        Error:\r\n        Input invalid! Try again!\r\n        ", displayIds, displayMemberIds, 0);
                                        if (status != 0) method_abort(context, WriteLockError);
                                    }
                                }
                                while (copperB == 0f);
                                status = edit_local_value(context, "\r\n        Enter coefficient C:\r\n        ", displayIds, displayIds, 0, "poly_copper_C", ref copperC);
                                if (status != 0) method_abort(context, WriteLockError);
                                status = edit_local_value(context, "\r\n        Enter measurement range minimum value:\r\n        ", displayIds, displayIds, 0, "meas_range_minimum", ref rangeMin);
                                if (status != 0) method_abort(context, WriteLockError);
                                status = edit_local_value(context, "\r\n        Enter measurement range maximum value:\r\n        ", displayIds, displayIds, 0, "meas_range_maximum", ref rangeMax);
                                if (status != 0) method_abort(context, WriteLockError);
                                status = display_message(context, "\r\n        You have entered following \"RTD- Polynom Copper\":\r\n        \r\n        Resistance R0:                     " + __ddc__ToString(copperR0, "")
                                    + "\r\n        Coefficient A:                     " + __ddc__ToString(copperA, "")
                                    + "\r\n        Coefficient B:                     " + __ddc__ToString(copperB, "")
                                    + "\r\n        Coefficient C:                     " + __ddc__ToString(copperC, "")
                                    + "\r\n        Measurement range maximum value:   " + __ddc__ToString(rangeMax, "")
                                    + "\r\n        Measurement range minimum value:   " + __ddc__ToString(rangeMin, "")
                                    + "\r\n        ", displayIds, displayMemberIds, 0);
                                if (status != 0) method_abort(context, WriteLockError);
                                // Copper writes R0 to 0x209, A to 0x206, B to 0x207, C to 0x208,
                                // maximum to 0x20A and minimum to 0x20B. The nickel branch uses
                                // these same items.
                                itemIds[0] = __ddc__item_id(0x209);
                                memberIds[0] = 0;
                                status = put_float_value(context, itemIds[0], memberIds[0], copperR0);
                                if (status != 0) method_abort(context, WriteLockError);
                                itemIds[0] = __ddc__item_id(0x206);
                                memberIds[0] = 0;
                                status = put_float_value(context, itemIds[0], memberIds[0], copperA);
                                if (status != 0) method_abort(context, WriteLockError);
                                itemIds[0] = __ddc__item_id(0x207);
                                memberIds[0] = 0;
                                status = put_float_value(context, itemIds[0], memberIds[0], copperB);
                                if (status != 0) method_abort(context, WriteLockError);
                                itemIds[0] = __ddc__item_id(0x208);
                                memberIds[0] = 0;
                                status = put_float_value(context, itemIds[0], memberIds[0], copperC);
                                if (status != 0) method_abort(context, WriteLockError);
                                itemIds[0] = __ddc__item_id(0x20A);
                                memberIds[0] = 0;
                                status = put_float_value(context, itemIds[0], memberIds[0], rangeMax);
                                if (status != 0) method_abort(context, WriteLockError);
                                itemIds[0] = __ddc__item_id(0x20B);
                                memberIds[0] = 0;
                                status = put_float_value(context, itemIds[0], memberIds[0], rangeMin);
                                if (status != 0) method_abort(context, WriteLockError);
                                status = get_acknowledgement(context, "All \"Polynom Copper\" data is set.\r\n        \r\n        ", displayIds, displayMemberIds, 0);
                                if (status != 0) method_abort(context, WriteLockError);
                            }
                            else if (sensorType == 65532)
                            {
                                // Polynomial nickel mirrors the copper branch step for step, with
                                // its own locals and texts.
                                do {
                                    status = edit_local_value(context, "\r\n        Enter polynom nickel coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ", displayIds, displayIds, 0, "poly_nickel_R0", ref nickelR0);
                                    if (status != 0) method_abort(context, WriteLockError);
                                    if (nickelR0 < 40f || nickelR0 > 1050f)
                                    {
                                        status = get_acknowledgement(context, "\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ", displayIds, displayMemberIds, 0);
                                        if (status != 0) method_abort(context, WriteLockError);
                                    }
                                }
                                while (nickelR0 < 40f || nickelR0 > 1050f);
                                status = edit_local_value(context, "\r\n        Enter coefficient A:\r\n        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)\r\n        ", displayIds, displayIds, 0, "poly_nickel_A", ref nickelA);
                                if (status != 0) method_abort(context, WriteLockError);
                                do {
                                    status = edit_local_value(context, "\r\n        Enter coefficient B:\r\n         (do not enter zero):\r\n        ", displayIds, displayIds, 0, "poly_nickel_B", ref nickelB);
                                    if (status != 0) method_abort(context, WriteLockError);
                                    if (nickelB == 0f)
                                    {
                                        status = get_acknowledgement(context, "\r\n        Error:\r\n        Input invalid! Try again!\r\n        ", displayIds, displayMemberIds, 0);
                                        if (status != 0) method_abort(context, WriteLockError);
                                    }
                                }
                                while (nickelB == 0f);
                                status = edit_local_value(context, "\r\n        Enter coefficient C:\r\n        ", displayIds, displayIds, 0, "poly_nickel_C", ref nickelC);
                                if (status != 0) method_abort(context, WriteLockError);
                                status = edit_local_value(context, "\r\n        Enter measurement range minimum value:\r\n        ", displayIds, displayIds, 0, "meas_range_minimum", ref rangeMin);
                                if (status != 0) method_abort(context, WriteLockError);
                                status = edit_local_value(context, "\r\n        Enter measurement range maximum value:\r\n        ", displayIds, displayIds, 0, "meas_range_maximum", ref rangeMax);
                                if (status != 0) method_abort(context, WriteLockError);
                                status = display_message(context, "\r\n        You have entered following \"RTD- Polynom Nickel\":\r\n        \r\n        Resistance R0:                     " + __ddc__ToString(nickelR0, "")
                                    + "\r\n        Coefficient A:                     " + __ddc__ToString(nickelA, "")
                                    + "\r\n        Coefficient B:                     " + __ddc__ToString(nickelB, "")
                                    + "\r\n        Coefficient C:                     " + __ddc__ToString(nickelC, "")
                                    + "\r\n        Measurement range maximum value:   " + __ddc__ToString(rangeMax, "")
                                    + "\r\n        Measurement range minimum value:   " + __ddc__ToString(rangeMin, "")
                                    + "\r\n        ", displayIds, displayMemberIds, 0);
                                if (status != 0) method_abort(context, WriteLockError);
                                // Same item list as copper: 0x209 for R0, 0x206 to 0x208 for A to
                                // C, then 0x20A and 0x20B for maximum and minimum.
                                itemIds[0] = __ddc__item_id(0x209);
                                memberIds[0] = 0;
                                status = put_float_value(context, itemIds[0], memberIds[0], nickelR0);
                                if (status != 0) method_abort(context, WriteLockError);
                                itemIds[0] = __ddc__item_id(0x206);
                                memberIds[0] = 0;
                                status = put_float_value(context, itemIds[0], memberIds[0], nickelA);
                                if (status != 0) method_abort(context, WriteLockError);
                                itemIds[0] = __ddc__item_id(0x207);
                                memberIds[0] = 0;
                                status = put_float_value(context, itemIds[0], memberIds[0], nickelB);
                                if (status != 0) method_abort(context, WriteLockError);
                                itemIds[0] = __ddc__item_id(0x208);
                                memberIds[0] = 0;
                                status = put_float_value(context, itemIds[0], memberIds[0], nickelC);
                                if (status != 0) method_abort(context, WriteLockError);
                                itemIds[0] = __ddc__item_id(0x20A);
                                memberIds[0] = 0;
                                status = put_float_value(context, itemIds[0], memberIds[0], rangeMax);
                                if (status != 0) method_abort(context, WriteLockError);
                                itemIds[0] = __ddc__item_id(0x20B);
                                memberIds[0] = 0;
                                status = put_float_value(context, itemIds[0], memberIds[0], rangeMin);
                                if (status != 0) method_abort(context, WriteLockError);
                                status = get_acknowledgement(context, "All \"RTD- Polynom Nickel\" data is set.\r\n        \r\n        ", displayIds, displayMemberIds, 0);
                                if (status != 0) method_abort(context, WriteLockError);
                            }
                        }
                        else if (sensorKind == 2)
                        {
                            // Twelve thermocouple types map to sensor type codes. Thermocouples
                            // never ask for a connection or 2-wire compensation, so connection 3
                            // and compensation 0 are downloaded for them.
                            status = select_from_menu(context, "Choose type of Thermocouple:\r\n        ", itemIds, memberIds, 0, "Thermocouple Type B;Thermocouple Type C;Thermocouple Type D;Thermocouple Type E;Thermocouple Type J;Thermocouple Type K;Thermocouple Type L;Thermocouple Type N;Thermocouple Type R;Thermocouple Type S;Thermocouple Type T;Thermocouple Type U;Abort wizard\r\n        ", ref selection);
                            if (status != 0) method_abort(context, WriteLockError);
                            switch (selection)
                            {
                                case 1:
                                    sensorType = 134;
                                    break;
                                case 2:
                                    sensorType = 135;
                                    break;
                                case 3:
                                    sensorType = 65527;
                                    break;
                                case 4:
                                    sensorType = 136;
                                    break;
                                case 5:
                                    sensorType = 137;
                                    break;
                                case 6:
                                    sensorType = 138;
                                    break;
                                case 7:
                                    sensorType = 143;
                                    break;
                                case 8:
                                    sensorType = 139;
                                    break;
                                case 9:
                                    sensorType = 140;
                                    break;
                                case 10:
                                    sensorType = 141;
                                    break;
                                case 11:
                                    sensorType = 142;
                                    break;
                                case 12:
                                    sensorType = 144;
                                    break;
                                default:
                                    aborted = 1;
                                    break;
                            }
                        }
                    }
                    else if (measurementType == 2 && aborted == 0)
                    {
                        // The millivolt sensor type is set before the unit menu and no connection
                        // is asked. On a cancel it is never written, because the download question
                        // lies behind an aborted == 0 test.
                        sensorType = 103;
                        status = select_from_menu(context, "Select unit:\r\n        ", itemIds, memberIds, 0, "Millivolt (mV);Percentage (%);Abort wizard\r\n        ", ref selection);
                        if (status != 0) method_abort(context, WriteLockError);
                        switch (selection)
                        {
                            case 1:
                                unit = 1243;
                                break;
                            case 2:
                                unit = 1342;
                                break;
                            case 3:
                                aborted = 1;
                                break;
                        }
                    }
                    else if (measurementType == 3 && aborted == 0)
                    {
                        // Resistance asks for the unit, then the range, then the connection, each
                        // step only when the previous one was accepted. The menu maps Ohm to 1281
                        // and percentage to 1342.
                        status = select_from_menu(context, "Select unit:\r\n        ", itemIds, memberIds, 0, "Resistance (Ohm);Percentage (%);Abort wizard\r\n        ", ref selection);
                        if (status != 0) method_abort(context, WriteLockError);
                        switch (selection)
                        {
                            case 1:
                                unit = 1281;
                                break;
                            case 2:
                                unit = 1342;
                                break;
                            case 3:
                                aborted = 1;
                                break;
                        }
                        if (aborted == 0)
                        {
                            // The two ranges map to separate sensor type codes: 104 for 10 to 400
                            // Ohm and 65528 for 10 to 2000 Ohm.
                            status = select_from_menu(context, "Select range of measurement:\r\n        ", itemIds, memberIds, 0, "10 -  400 Ohm;10 - 2000 Ohm;Abort wizard\r\n        ", ref selection);
                            if (status != 0) method_abort(context, WriteLockError);
                            switch (selection)
                            {
                                case 1:
                                    sensorType = 104;
                                    break;
                                case 2:
                                    sensorType = 65528;
                                    break;
                                case 3:
                                    aborted = 1;
                                    break;
                            }
                        }
                        if (aborted == 0)
                        {
                            // The connection choice follows the same sensor-number rule as the RTD
                            // branch: 4-wire only for sensor 1, with a caution for 4-wire there
                            // and for any accepted choice on the other sensor.
                            if (sensorNumber == 1)
                            {
                                status = select_from_menu(context, "Select type of sensor connection:\r\n        ", itemIds, memberIds, 0, "2-wire;3-wire;4-wire;Abort wizard\r\n        ", ref selection);
                                if (status != 0) method_abort(context, WriteLockError);
                                switch (selection)
                                {
                                    case 1:
                                        connection = 2;
                                        break;
                                    case 2:
                                        connection = 3;
                                        break;
                                    case 3:
                                        connection = 4;
                                        break;
                                    default:
                                        aborted = 1;
                                        break;
                                }
                                if (connection == 4 && aborted == 0)
                                {
                                    status = get_acknowledgement(context, "\r\n        \r\n         CAUTION:\r\n        You have selected a 4-wire connection at sensor 1 terminals.\r\n        Please check if there is no RTD- or resistive sensor type used as sensor 2.\r\n        \r\n        ", displayIds, displayMemberIds, 0);
                                    if (status != 0) method_abort(context, WriteLockError);
                                }
                            }
                            else
                            {
                                status = select_from_menu(context, "Select type of sensor connection:\r\n        ", itemIds, memberIds, 0, "2-wire;3-wire;Abort wizard\r\n        ", ref selection);
                                if (status != 0) method_abort(context, WriteLockError);
                                switch (selection)
                                {
                                    case 1:
                                        connection = 2;
                                        break;
                                    case 2:
                                        connection = 3;
                                        break;
                                    default:
                                        aborted = 1;
                                        break;
                                }
                                if (aborted == 0)
                                {
                                    status = get_acknowledgement(context, "\r\n        \r\n         CAUTION:\r\n        You have selected a OHM sensor type on sensor 2 trminals.\r\n        Please check if there is no 4-wire connection used on sensor 1 terminals used.", displayIds, displayMemberIds, 0);
                                    if (status != 0) method_abort(context, WriteLockError);
                                }
                            }
                            // A cancelled connection menu leaves connection at its previous value,
                            // 3 by default, so this prompt appears only after a 2-wire answer. The
                            // range test is the same 0 to 30 check as in the RTD branch.
                            if (connection == 2)
                            {
                                do {
                                    status = edit_local_value(context, "Enter the 2- wire compensation value in Ohm (Min: 0.00, Max: 30.00):\r\n        ", displayIds, displayIds, 0, "two_wire_comp", ref twoWireCompensation);
                                    if (status != 0) method_abort(context, WriteLockError);
                                    if (twoWireCompensation < -0.0000000001f || twoWireCompensation > 30f)
                                    {
                                        status = get_acknowledgement(context, "\r\n        Error:\r\n        Input out of valid range (Min: 0.00, Max: 30.00). Try again!\r\n        ", displayIds, displayMemberIds, 0);
                                        if (status != 0) method_abort(context, WriteLockError);
                                    }
                                }
                                while (twoWireCompensation < -0.0000000001f || twoWireCompensation > 30f);
                            }
                        }
                    }
                    else if (measurementType == 4 && aborted == 0)
                    {
                        // No measurement only fixes sensor type 127; the later steps skip the
                        // unit, offset, mains frequency and the other writes.
                        sensorType = 127;
                    }
                    // The closing part runs only while nothing was cancelled. It covers offset and
                    // mains frequency for real measurements, the download question, the writes and
                    // the optional return to Auto Mode.
                    if (aborted == 0)
                    {
                        if (measurementType != 4)
                        {
                            // The unit code is widened to a uint and looked up as a status value
                            // of the units-index member, which yields the unit text for the offset
                            // prompt.
                            statusValue = unit;
                            statusItemId = __ddc__item_id(0xB4);
                            statusMemberId = __ddc__member_id(eUsedMemberIds.UNITS_INDEX);
                            status = get_status_string(context, statusItemId, statusMemberId, statusValue, unitText, 0x100);
                            if (status != 0) method_abort(context, WriteLockError);
                            // Offset bounds follow the unit. Codes 1002 and 1003, which the
                            // temperature menu assigns to Fahrenheit and Rankine, get ±18; every
                            // other code gets ±10. 18 is 1.8 times 10, the ratio between those
                            // degree sizes and the Celsius or Kelvin degree.
                            if (unit == 1003 || unit == 1002)
                            {
                                offsetMin = -18f;
                                offsetMax = 18f;
                            }
                            else
                            {
                                offsetMin = -10f;
                                offsetMax = 10f;
                            }
                            // Example with unit 1002: an offset of 12 is accepted, while -20 shows
                            // the error with the bounds -18 and 18 and asks again. The item id set
                            // first is not passed to the local prompt, which edits the offset
                            // local; item 0x1F2 receives the value at download.
                            do {
                                itemIds[0] = __ddc__item_id(0x1F2);
                                memberIds[0] = 0;
                                status = edit_local_value(context, "Enter sensor offset (Min: " + __ddc__ToString(offsetMin, "") + " Max: " + __ddc__ToString(offsetMax, "") + " " + __ddc__ToString(unitText, "") + "):\r\n        ", displayIds, displayIds, 0, "offset", ref offset);
                                if (status != 0) method_abort(context, WriteLockError);
                                if (offset < offsetMin || offset > offsetMax)
                                {
                                    status = get_acknowledgement(context, "\r\n        Error:\r\n        Input out of valid range (Min: " + __ddc__ToString(offsetMin, "") + " Max: " + __ddc__ToString(offsetMax, "") + " " + __ddc__ToString(unitText, "") + "):\r\n         Try again!\r\n        ", displayIds, displayMemberIds, 0);
                                    if (status != 0) method_abort(context, WriteLockError);
                                }
                            }
                            while (offset < offsetMin || offset > offsetMax);
                            // Mains frequency is edited directly on device item 0x1F7 instead of
                            // through a local, so it is not among the values written in the
                            // download block.
                            itemIds[0] = __ddc__item_id(0x1F7);
                            memberIds[0] = 0;
                            status = edit_device_value(context, "\r\n        Select your mains freqency:\r\n        ", itemIds, memberIds, 1, itemIds[0], memberIds[0]);
                            if (status != 0) method_abort(context, WriteLockError);
                        }
                        // This final Yes/No decides between sending everything and taking the
                        // discard path. No sets aborted, so the closing messages of the cancel
                        // path follow.
                        status = select_from_menu(context, "\r\n        All necsessary data is collected. Would you like to download the data to the device?\r\n        ", itemIds, memberIds, 0, "Yes;No", ref selection);
                        if (status != 0) method_abort(context, WriteLockError);
                        switch (selection)
                        {
                            case 1:
                                download = 1;
                                break;
                            case 2:
                                download = 0;
                                aborted = 1;
                                break;
                        }
                        // The writes here cover the general settings. The coefficient items were
                        // already put earlier, and send_all_values follows once all of these are
                        // put.
                        if (download != 0)
                        {
                            itemIds[0] = __ddc__item_id(0x1EC);
                            memberIds[0] = 0;
                            // The sensor type goes to item 0x1EC for every measurement type,
                            // including the no-sensor code 127.
                            status = put_unsigned_value(context, itemIds[0], memberIds[0], sensorType);
                            if (status != 0) method_abort(context, WriteLockError);
                            // Only a real measurement downloads the connection, unit, PV type,
                            // offset and 2-wire compensation.
                            if (measurementType != 4)
                            {
                                itemIds[0] = __ddc__item_id(0x1ED);
                                memberIds[0] = 0;
                                status = put_unsigned_value(context, itemIds[0], memberIds[0], connection);
                                if (status != 0) method_abort(context, WriteLockError);
                                // The unit code is written twice, through unitsIndex to the
                                // units-index member of 0xB4 and directly to item 0x1E6, so both
                                // items carry the same code.
                                unitsIndex = unit;
                                itemIds[0] = __ddc__item_id(0xB4);
                                memberIds[0] = __ddc__member_id(eUsedMemberIds.UNITS_INDEX);
                                status = put_unsigned_value(context, itemIds[0], memberIds[0], unitsIndex);
                                if (status != 0) method_abort(context, WriteLockError);
                                itemIds[0] = __ddc__item_id(0x1E6);
                                memberIds[0] = 0;
                                status = put_unsigned_value(context, itemIds[0], memberIds[0], unit);
                                if (status != 0) method_abort(context, WriteLockError);
                                itemIds[0] = __ddc__item_id(0x1E3);
                                memberIds[0] = 0;
                                status = put_unsigned_value(context, itemIds[0], memberIds[0], pvType);
                                if (status != 0) method_abort(context, WriteLockError);
                                itemIds[0] = __ddc__item_id(0x1F2);
                                memberIds[0] = 0;
                                status = put_float_value(context, itemIds[0], memberIds[0], offset);
                                if (status != 0) method_abort(context, WriteLockError);
                                itemIds[0] = __ddc__item_id(0x1F3);
                                memberIds[0] = 0;
                                status = put_float_value(context, itemIds[0], memberIds[0], twoWireCompensation);
                                if (status != 0) method_abort(context, WriteLockError);
                            }
                            // send_all_values is called once, after both these puts and the
                            // earlier coefficient puts.
                            status = display_message(context, "\r\n        Sending values...\r\n        ", displayIds, displayMemberIds, 0);
                            if (status != 0) method_abort(context, WriteLockError);
                            status = send_all_values(context);
                            if (status != 0) method_abort(context, WriteLockError);
                        }
                        // aborted can be 0 here only when the user accepted the download, so this
                        // part always follows a completed send.
                        if (aborted == 0)
                        {
                            // The return to Auto Mode is offered only when the wizard itself asked
                            // to switch to Out Of Service.
                            if (restoreAutoMode != 0)
                            {
                                status = select_from_menu(context, "Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ", displayIds, displayMemberIds, 0, "Yes;No", ref selection);
                                if (status != 0) method_abort(context, WriteLockError);
                                switch (selection)
                                {
                                    case 1:
                                        status = display_message(context, "\r\n        Reading actual mode....\r\n        ", displayIds, displayMemberIds, 0);
                                        if (status != 0) method_abort(context, WriteLockError);
                                        itemIds[0] = __ddc__item_id(0xAE);
                                        memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                        status = get_unsigned_value(context, itemIds[0], memberIds[0], ref selection);
                                        if (status != 0) method_abort(context, WriteLockError);
                                        selection &= 0xff;
                                        if (status != 0) method_abort(context, WriteLockError);
                                        // 0x08 is the mode value the wizard treats as Auto. The
                                        // steps mirror the Out Of Service switch: set TARGET, send
                                        // that one value, then poll ACTUAL up to 15 times with a
                                        // delay after each read.
                                        if (selection != 0x08)
                                        {
                                            itemIds[0] = __ddc__item_id(0xAE);
                                            memberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                            status = put_unsigned_value(context, itemIds[0], memberIds[0], 0x08u);
                                            if (status != 0) method_abort(context, WriteLockError);
                                            status = display_message(context, "\r\n        Sending Auto Mode to device...\r\n        ", displayIds, displayMemberIds, 0);
                                            if (status != 0) method_abort(context, WriteLockError);
                                            status = send_value(context, itemIds[0], memberIds[0]);
                                            if (status != 0) method_abort(context, WriteLockError);
                                            trials = 0;
                                            do {
                                                trials = (short)(trials + 1);
                                                itemIds[0] = __ddc__item_id(0xAE);
                                                memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                                status = read_value(context, itemIds[0], memberIds[0]);
                                                if (status != 0) method_abort(context, WriteLockError);
                                                status = get_unsigned_value(context, itemIds[0], memberIds[0], ref actualMode);
                                                if (status != 0) method_abort(context, WriteLockError);
                                                actualMode &= 0xff;
                                                status = delayfor(context, 1, "Checking device...\r\n        ", displayIds, displayMemberIds, 0);
                                                if (status != 0) method_abort(context, WriteLockError);
                                            }
                                            while (actualMode != 0x08 && trials < 15);
                                            // A failure to reach Auto sets aborted; at this point
                                            // that flag only selects the 'completed with errors'
                                            // message below.
                                            if (actualMode != 0x08)
                                            {
                                                status = get_acknowledgement(context, "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", displayIds, displayMemberIds, 0);
                                                if (status != 0) method_abort(context, WriteLockError);
                                                aborted = 1;
                                            }
                                            else
                                            {
                                                status = get_acknowledgement(context, "Completed:\r\n        Block is set to Auto Mode.\r\n        ", displayIds, displayMemberIds, 0);
                                                if (status != 0) method_abort(context, WriteLockError);
                                            }
                                        }
                                        else
                                        {
                                            status = get_acknowledgement(context, "Completed:\r\n        Block was already in Auto Mode.\r\n        ", displayIds, displayMemberIds, 0);
                                        }
                                        break;
                                    // No leaves the block in its current mode and goes straight on
                                    // to the success message.
                                    case 2:
                                        break;
                                }
                            }
                            if (aborted == 0)
                            {
                                status = get_acknowledgement(context, "------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ", displayIds, displayMemberIds, 0);
                                if (status != 0) method_abort(context, WriteLockError);
                            }
                            else
                            {
                                // Clearing aborted keeps the final block from running. The data
                                // has already been sent, so the discard and the message that
                                // nothing in the device was modified are skipped, and the error
                                // message is shown instead.
                                aborted = 0;
                                status = get_acknowledgement(context, "------------------------------------------------------------\r\n         Method completed with errors!\r\n         Device did not chance to Auto Mode\r\n        ------------------------------------------------------------\r\n        ", displayIds, displayMemberIds, 0);
                                if (status != 0) method_abort(context, WriteLockError);
                            }
                        }
                    }
                    // Reached after any cancel or failed Out Of Service switch, including a No to
                    // the download question. It is not reached after a failed return to Auto,
                    // whose flag was cleared above.
                    if (aborted != 0)
                    {
                        // discard_on_exit is requested before the user is told that no device data
                        // was modified.
                        discard_on_exit(context);
                        if (status != 0) method_abort(context, WriteLockError);
                        status = get_acknowledgement(context, "------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ", displayIds, displayMemberIds, 0);
                        if (status != 0) method_abort(context, WriteLockError);
                        // If the block had been switched to Out Of Service, the same Auto Mode
                        // question and polling run here as on the success path, so a cancelled
                        // wizard can still put the block back into Auto.
                        if (restoreAutoMode != 0)
                        {
                            status = select_from_menu(context, "Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ", displayIds, displayMemberIds, 0, "Yes;No", ref selection);
                            if (status != 0) method_abort(context, WriteLockError);
                            switch (selection)
                            {
                                case 1:
                                    status = display_message(context, "\r\n        Reading actual mode....\r\n        ", displayIds, displayMemberIds, 0);
                                    if (status != 0) method_abort(context, WriteLockError);
                                    itemIds[0] = __ddc__item_id(0xAE);
                                    memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                    status = get_unsigned_value(context, itemIds[0], memberIds[0], ref selection);
                                    if (status != 0) method_abort(context, WriteLockError);
                                    selection &= 0xff;
                                    if (status != 0) method_abort(context, WriteLockError);
                                    if (selection != 0x08)
                                    {
                                        itemIds[0] = __ddc__item_id(0xAE);
                                        memberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                        status = put_unsigned_value(context, itemIds[0], memberIds[0], 0x08u);
                                        if (status != 0) method_abort(context, WriteLockError);
                                        status = display_message(context, "\r\n        Sending Auto Mode to device...\r\n        ", displayIds, displayMemberIds, 0);
                                        if (status != 0) method_abort(context, WriteLockError);
                                        status = send_value(context, itemIds[0], memberIds[0]);
                                        if (status != 0) method_abort(context, WriteLockError);
                                        trials = 0;
                                        do {
                                            trials = (short)(trials + 1);
                                            itemIds[0] = __ddc__item_id(0xAE);
                                            memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                            status = read_value(context, itemIds[0], memberIds[0]);
                                            if (status != 0) method_abort(context, WriteLockError);
                                            status = get_unsigned_value(context, itemIds[0], memberIds[0], ref actualMode);
                                            if (status != 0) method_abort(context, WriteLockError);
                                            actualMode &= 0xff;
                                            status = delayfor(context, 1, "Checking device...\r\n        ", displayIds, displayMemberIds, 0);
                                            if (status != 0) method_abort(context, WriteLockError);
                                        }
                                        while (actualMode != 0x08 && trials < 15);
                                        if (actualMode != 0x08)
                                        {
                                            status = get_acknowledgement(context, "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", displayIds, displayMemberIds, 0);
                                            if (status != 0) method_abort(context, WriteLockError);
                                            // Here a failed return to Auto only sets the flag;
                                            // nothing after this block reads it again.
                                            aborted = 1;
                                        }
                                        else
                                        {
                                            status = get_acknowledgement(context, "Completed:\r\n        Block is set to Auto Mode.\r\n        ", displayIds, displayMemberIds, 0);
                                            if (status != 0) method_abort(context, WriteLockError);
                                        }
                                    }
                                    else
                                    {
                                        status = get_acknowledgement(context, "Completed:\r\n        Block was already in Auto Mode.\r\n        ", displayIds, displayMemberIds, 0);
                                    }
                                    break;
                                case 2:
                                    break;
                            }
                        }
                    }
                }
                catch (System.Threading.ThreadAbortException abortException)
                {
                    // Thread.ResetAbort cancels the pending abort, so the exception is not raised
                    // again when this handler ends, and the finally and the check below run
                    // normally.
                    System.Threading.Thread.ResetAbort();
                    // Setting m_Aborting here is what makes the method throw after
                    // TerminateMethod.
                    context.m_Aborting = true;
                    // The error text combines the method's full name with the exception message.
                    me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_1.0.METHOD.METHOD_SENSOR_TRANS_QUICK_SETUP:  " + abortException.Message);
                }
                catch (System.Exception exception)
                {
                    // Any other exception is logged the same way and is not rethrown here; the
                    // flag carries the failure past the finally.
                    context.m_Aborting = true;
                    me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_1.0.METHOD.METHOD_SENSOR_TRANS_QUICK_SETUP:  " + exception.Message);
                }
            } finally {
                // Env. reset
                context.TerminateMethod();
            }
            // This is checked only after the finally, so the context is always terminated before
            // the caller sees the failure.
            if (context.m_Aborting == true)
            {
                // The generic exception carries no details; they were already reported through
                // EmitError.
                throw new System.Exception("Method Aborted !!!");
            }
        }
    }
}
