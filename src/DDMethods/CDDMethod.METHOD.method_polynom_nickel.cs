/*
 * Runs an interactive setup wizard on a device block that configures a measurement using the
 * polynom nickel RTD sensor type. The single method first offers to put the block into Out Of
 * Service mode, writing the target mode and polling the actual mode. It then checks the sensor
 * type and sets it if needed, and writes one chosen unit to both the primary value and the sensor
 * value. After that it collects R0, A, B, C and the range limits, shows a summary, and writes the
 * values on confirmation. An abort flag decides which later stages run, and a restoreAuto flag
 * records that the user agreed to the Out Of Service switch, so Auto mode is offered back on both
 * the success path and the discard path.
 */
namespace DeviceDriver.DDMethods
{
  using System;
  using System.Threading;

  public partial class CDDMethod
  {
    //DESCRIPTION:    TMT85_SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POLYNOM_NICKEL
    internal static void DDMethod_attrIdx_TMT85_sensor_transducer_2_0_METHOD8_method_polynom_nickel_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me,
      DeviceDriver.Types.eAttributeIdx attr,
      global::Types.eOnOfflineIdx OnOffl)
    {
      // The cast sits before the try, so if me is not a CProducerConsumer the InvalidCastException
      // leaves the method before any context exists, and neither the catch blocks nor
      // TerminateMethod run.
      var me1 = (DeviceDriver.AttributeComputation.CProducerConsumer)me;
      // The context carries the call state for every dialog and device call below and is closed by
      // TerminateMethod in the finally block. The method name passed here is the same one used in
      // the error messages.
      CDDMethodContext DD = new CDDMethodContext(me1, attr, OnOffl, "TMT85_SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POLYNOM_NICKEL");

      // The whole wizard runs inside this try, so any exception stops the remaining steps, marks
      // the context as aborting and ends in the rethrow after the finally block.
      try
      {
        // selection is shared by every menu and overwritten by each select_from_menu call. The
        // switches read it as the 1-based position of the chosen option, so "Yes;No" gives 1 for
        // Yes and 2 for No.
        byte blockMode = 0; Byte selection = 0;
        // xScratchINT holds the status of the last dialog or device call. A nonzero value is
        // treated as an error and passed to method_abort.
        int xScratchINT;
        // restoreAuto and abort are used as 0/1 flags. abort steers the flow between the
        // configuration stages and the discard path, and restoreAuto controls whether returning to
        // Auto mode is offered.
        byte restoreAuto = 0;
        // iRetry counts polling passes in the mode-change loops and is reset to 0 before each
        // loop.
        short iRetry = 0;
        byte abort = 0;
        // actualMode is read as an unsigned value and masked to its low byte before it is compared
        // with the mode constants.
        uint actualMode = 0;
        ushort indexSensor = 0;
        ushort indexUnit = 0;
        float default_R0 = 0.0f;
        float default_A = 0.0f;
        float default_B = 0.0f;
        float default_C = 0.0f;
        float default_PV_Lo = 0.0f;
        float default_PV_Hi = 0.0f;
        // These one-element arrays are passed to the dialog calls. itemId and memberId are reused
        // as scratch slots for every device address, so each read or write sets both of them
        // first.
        uint[] displayMembers = new uint[1];
        uint[] displayIds = new uint[1];
        uint[] itemId = new uint[1];
        uint[] memberId = new uint[1];
        uint TargetMode = 128;      //Out Of Service
        uint reqTargetMode = 8;     //Auto
        // The sensor type read from item 579 is compared with this constant, and the same constant
        // is written there when the user asks for the change.
        const ushort PolynomNickelSensorType = 65532;

        restoreAuto = 0;
        abort = 0;

        displayIds[0] = 0;
        displayMembers[0] = 0;

        default_B = 0.0f;
        default_R0 = 0.0f;

        // A welcome acknowledgement is shown first. A nonzero status stops the wizard before any
        // device value is read.
        xScratchINT = get_acknowledgement(DD, "Welcome to the Landezo + Dradalio iTemp TMT85 Setup Wizard. This Wizard will guide you through the configuration of the required parameters for a measurement that uses the \"RTD- Polynom Nickel\" sensor type.\r\n        ", displayIds, displayMembers, 0);
        if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

        itemId[0] = __ddc__item_id(183);
        memberId[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
        xScratchINT = get_unsigned_value(DD, itemId[0], memberId[0], ref blockMode);
        // The mask keeps the low 8 bits, so the comparison with 128 below uses only the mode byte.
        blockMode &= 255;
        if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

        // The Out Of Service question is asked only when the actual mode is not 128. If the block
        // is already out of service, the wizard goes straight to configuration with restoreAuto
        // still 0, so no return to Auto is offered later.
        if (TargetMode != blockMode)
        {
          xScratchINT = select_from_menu(DD, "During the wizard execution the block should be in Out Of Service Mode.\r\n         Would you like to set the block to Out Of Service Mode (OOS)?\r\n         Otherwise the wizard execution will be canceled.\r\n        ", displayIds, displayMembers, 0, "Yes;No", ref selection);
          if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
          switch (selection)
          {
            case 1:
              {

                // The mode is read again after the user's answer, because time passes while the
                // menu is open.
                xScratchINT = display_message(DD, "\r\n        Reading actual mode....\r\n        ", displayIds, displayMembers, 0);
                if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                itemId[0] = __ddc__item_id(183);
                memberId[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                xScratchINT = get_unsigned_value(DD, itemId[0], memberId[0], ref blockMode);
                blockMode &= 255;
                if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                // The target is written only if the block is still not Out Of Service. Otherwise
                // the wizard only confirms that the block was already in that mode.
                if (TargetMode != blockMode)
                {
                  itemId[0] = __ddc__item_id(183);
                  memberId[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                  // The new target is first put into the TARGET member and then sent for that same
                  // item and member. The poll below reads the ACTUAL member to see whether the
                  // device followed.
                  xScratchINT = put_unsigned_value(DD, itemId[0], memberId[0], TargetMode);
                  if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                  xScratchINT = display_message(DD, "Sending OOS Mode to device...\r\n        ", displayIds, displayMembers, 0);
                  if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                  xScratchINT = send_value(DD, itemId[0], memberId[0]);
                  if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                  iRetry = 0;


                  // Each pass reads the actual mode from the device, masks it and waits with
                  // delayfor before the condition is tested. The loop ends when the mode equals
                  // 128 or after 15 passes. For example, if the device reports 128 on the third
                  // read, iRetry is 3, the loop exits and the success message follows.
                  do
                  {
                    iRetry++;
                    //Read Value from Device again
                    itemId[0] = __ddc__item_id(183);
                    memberId[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                    xScratchINT = read_value(DD, itemId[0], memberId[0]);
                    if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    xScratchINT = get_unsigned_value(DD, itemId[0], memberId[0], ref actualMode);
                    if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    // For example, a raw value of 0x0180 masks to 0x80, which is 128 and matches
                    // the Out Of Service target.
                    actualMode = (actualMode & 0xFF);
                    xScratchINT = delayfor(DD, 1, "Checking device...\r\n        ", displayIds, displayMembers, 0);
                    if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                  }
                  while ((actualMode != TargetMode) && (iRetry < 15));
                  // A count of 15 is taken as a timeout, and the block is reported as not having
                  // changed mode.
                  if (iRetry == 15)
                  {
                    xScratchINT = get_acknowledgement(DD, "Error:\r\n        Block does not change to Out Of Service Mode.\r\n        Routine will abort....", displayIds, displayMembers, 0);
                    if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    // Setting the abort flag sends the flow past the whole configuration to the
                    // discard and abort path further down.
                    abort = 1;
                  }
                  else
                  {
                    xScratchINT = get_acknowledgement(DD, "Completed:\r\n        Block is set to Out Of Service Mode.\r\n        ", displayIds, displayMembers, 0);
                    if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                  }
                } //if mode needed to change
                else
                {
                  xScratchINT = get_acknowledgement(DD, "Completed:\r\n        Block was already in Out Of Service Mode.\r\n        ", displayIds, displayMembers, 0);
                }

                // restoreAuto records that this wizard took the block out of Auto. Only then are the
                // closing steps offered to put it back into Auto Mode.
                restoreAuto = 1;
              }
              break;
            case 2:
              {
                // Choosing No cancels the wizard. restoreAuto stays 0, so no return to Auto Mode is
                // offered later.
                abort = 1;
              }
              break;
          }
        }

        // Configuration starts only if the mode step did not set the abort flag.
        if (abort == 0)
        {

          //Start Configuration------------------------------------------------------------------------------------------------------

          itemId[0] = __ddc__item_id(579);
          memberId[0] = 0;
          // Member 0 of item 579 holds the current sensor type. It is read here so the user is
          // asked only when the type differs from the constant.
          xScratchINT = get_unsigned_value(DD, itemId[0], memberId[0], ref indexSensor);
          if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

          // When the sensor type already matches, no menu is shown and the flow goes straight to
          // the unit selection.
          if (indexSensor != PolynomNickelSensorType)
          {
            xScratchINT = select_from_menu(DD, "The selected sensor type is not \"RTD- Polynom Nickel\". Do you want to set the sensor type to \"RTD- Polynom Nickel\".\r\n        Otherwise the wizard will abort.\r\n        ", displayIds, displayMembers, 0, "Yes;Abort wizard\r\n        ", ref selection);
            if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            switch (selection)
            {
              case 1:
                // The local value and the device item are both set here. The new type reaches the
                // device with send_all_values after the unit writes.
                indexSensor = PolynomNickelSensorType;
                itemId[0] = __ddc__item_id(579);
                memberId[0] = 0;
                xScratchINT = put_unsigned_value(DD, itemId[0], memberId[0], indexSensor);
                break;
              case 2:
                // Choosing "Abort wizard" sets the flag, so the unit menu and all later
                // configuration steps are skipped in favour of the discard path.
                abort = 1;
                break;
            }
          }

        }
        if (abort == 0)
        {

          // The menu has five options. Positions 1 to 4 are units, and position 5 is "Abort
          // wizard", which falls to the default case below.
          xScratchINT = select_from_menu(DD, "Select unit: (Primary Value Unit & Sensor Value Unit) \r\n        ",
              itemId, memberId, 0, "Celsius (°C);Fahrenheit (°F);Rankine (°R);Kelvin (K);Abort wizard\r\n        ", ref selection);
          if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

          // Any menu choice other than the four units, including "Abort wizard", sets the abort
          // flag, which skips the unit writes and the coefficient prompts.
          switch (selection)
          {
            case 1:
              //°C
              indexUnit = 1001;
              break;
            case 2:
              //°F
              indexUnit = 1002;
              break;
            case 3:
              //°R
              indexUnit = 1003;
              break;
            case 4:
              //K
              indexUnit = 1000;
              break;

            default:
              abort = 1;
              break;
          }

          if (abort == 0)
          {
          // Item 189 is addressed through its UNITS_INDEX member, while the sensor value unit at
          // item 573 uses member 0.
          itemId[0] = __ddc__item_id(189);
          memberId[0] = __ddc__member_id(eUsedMemberIds.UNITS_INDEX);//Primary Value

          xScratchINT = put_unsigned_value(DD, itemId[0], memberId[0], indexUnit);
          if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

          itemId[0] = __ddc__item_id(573);
          memberId[0] = 0;//Sensor Value

          //Make sure that project unit and sensor unit uses the same parameters
          xScratchINT = put_unsigned_value(DD, itemId[0], memberId[0], indexUnit);
          if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");


          // One send_all_values call pushes the staged sensor type, if it was changed, and both
          // unit values. This happens before the coefficients are entered.
          xScratchINT = send_all_values(DD);
          if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

          //--------------------------
          //Edit refNumber R0: 
          do
          {
            // R0 is edited into a local variable named poly_nickel_R0 and stays in default_R0
            // until the summary is confirmed. The loop repeats the prompt until the value lies
            // within the allowed range.
            xScratchINT = edit_local_value(DD, "\r\n        Enter polynom nickel coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ",
              displayIds, displayIds, 0, "poly_nickel_R0", ref default_R0);

            if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            // Both limits are inclusive. For example, 39.9 is rejected with the error
            // acknowledgement and the prompt shown again, while 40 or 1050 ends the loop.
            if ((default_R0 < 40) || (default_R0 > 1050))
            {
              xScratchINT = get_acknowledgement(DD, "\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ", displayIds, displayMembers, 0);
              if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            }
          }
          while ((default_R0 < 40) || (default_R0 > 1050)); //end do loop
                                                            //---------------------------
                                                            //Edit refNumber A:
          xScratchINT = edit_local_value(DD, "\r\n        Enter coefficient A:\r\n        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)\r\n        ",
            displayIds, displayIds, 0, "poly_nickel_A", ref default_A);
          // Coefficient A is accepted as entered, with no check on its range or sign.
          if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

          //---------------------------
          //Edit refNumber B:
          do
          {
            // The B prompt repeats until a nonzero value is entered.
            xScratchINT = edit_local_value(DD, "\r\n        Enter coefficient B:\r\n         (do not enter zero):\r\n        ",
              displayIds, displayIds, 0, "poly_nickel_B", ref default_B);

            if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            // The float comparison treats -0.0 as equal to 0.0, so entering -0 also counts as zero
            // and is rejected.
            if (default_B == 0.0)
            {
              xScratchINT = get_acknowledgement(DD, "\r\n        Error:\r\n        Input invalid! Try again!\r\n        ", displayIds, displayMembers, 0);
              if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            }
          }
          while (default_B == 0.0);
          //---------------------------
          //Edit refNumber C:
          xScratchINT = edit_local_value(DD, "\r\n        Enter coefficient C:\r\n        ",
            displayIds, displayIds, 0, "poly_nickel_C", ref default_C);
          // Coefficient C, like A, is accepted as entered.
          if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
          }

          // The range and summary are reached only if no earlier step set the abort flag. That
          // covers a unit choice of "Abort wizard".
          if (abort == 0)
          {
            // The range limits are edited as local values and written to the device only after the
            // summary is confirmed.
            xScratchINT = edit_local_value(DD, "\r\n        Enter measurement range minimum value:\r\n        ",
              displayIds, displayIds, 0, "meas_range_minimum", ref default_PV_Lo);
            if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

            xScratchINT = edit_local_value(DD, "\r\n        Enter measurement range maximum value:\r\n        ",
              displayIds, displayIds, 0, "meas_range_maximum", ref default_PV_Hi);
            if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

            // The summary lists the maximum before the minimum. Each float is formatted with
            // __ddc__ToString and an empty format argument.
            xScratchINT = select_from_menu(DD, "\r\n        You have entered following data:\r\n        \r\n        Resistance R0:                     " + __ddc__ToString(default_R0, "") +
                                                                          "\r\n        Coefficient A:                     " + __ddc__ToString(default_A, "") +
                                                                          "\r\n        Coefficient B:                     " + __ddc__ToString(default_B, "") +
                                                                          "\r\n        Coefficient C:                     " + __ddc__ToString(default_C, "") +
                                                                          "\r\n        Measurement range maximum value:   " + __ddc__ToString(default_PV_Hi, "") +
                                                                          "\r\n        Measurement range minimum value:   " + __ddc__ToString(default_PV_Lo, "") +
                                                                          "\r\n        Do you want to write this data to the device?\r\n        ",
                                                                          itemId, memberId, 0, "Yes;No", ref selection);

            if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            // Yes writes and sends all six values. No sets the abort flag, which sends the flow to
            // the discard path below.
            switch (selection)
            {
              case 1:
                {
                  // Item 608 receives R0, and items 605, 606 and 607 receive A, B and C in that
                  // order, each at member 0.
                  itemId[0] = __ddc__item_id(608);
                  memberId[0] = 0;
                  xScratchINT = put_float_value(DD, itemId[0], memberId[0], default_R0);
                  if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                  itemId[0] = __ddc__item_id(605);
                  memberId[0] = 0;
                  xScratchINT = put_float_value(DD, itemId[0], memberId[0], default_A);
                  if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                  itemId[0] = __ddc__item_id(606);
                  memberId[0] = 0;
                  xScratchINT = put_float_value(DD, itemId[0], memberId[0], default_B);
                  if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                  itemId[0] = __ddc__item_id(607);
                  memberId[0] = 0;
                  xScratchINT = put_float_value(DD, itemId[0], memberId[0], default_C);
                  if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                  //----
                  itemId[0] = __ddc__item_id(609);
                  memberId[0] = 0;
                  xScratchINT = put_float_value(DD, itemId[0], memberId[0], default_PV_Hi);
                  if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                  //----
                  itemId[0] = __ddc__item_id(610);
                  memberId[0] = 0;
                  xScratchINT = put_float_value(DD, itemId[0], memberId[0], default_PV_Lo);
                  if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                  // One send_all_values call transmits the six float writes together after all of
                  // them have been staged.
                  xScratchINT = send_all_values(DD);
                  if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                  xScratchINT = display_message(DD, "All data has been sent to the device.", displayIds, displayMembers, 0);

                }
                break;
              case 2:
                abort = 1;
                break;
            } //sendData      

            // The Auto restore and the final success message are reached only when the user chose
            // Yes on the summary.
            if (abort == 0)
            {
              // Returning to Auto is offered only when the user agreed to the Out Of Service
              // switch earlier, whether or not the block already had that mode.
              if (restoreAuto != 0)
              {
                xScratchINT = select_from_menu(DD, "Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ", displayIds, displayMembers, 0, "Yes;No", ref selection);
                if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                switch (selection)
                {
                  case 1:
                    {

                      xScratchINT = display_message(DD, "\r\n        Reading actual mode....\r\n        ", displayIds, displayMembers, 0);
                      if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                      itemId[0] = __ddc__item_id(183);
                      memberId[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                      xScratchINT = get_unsigned_value(DD, itemId[0], memberId[0], ref blockMode);
                      blockMode &= 255;
                      if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                      // reqTargetMode is 8, which stands for Auto. The target is written only when
                      // the actual mode read here differs from it.
                      if (reqTargetMode != blockMode)
                      {
                        itemId[0] = __ddc__item_id(183);
                        memberId[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                        xScratchINT = put_unsigned_value(DD, itemId[0], memberId[0], reqTargetMode);
                        if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        xScratchINT = display_message(DD, "\r\n        Sending Auto Mode to device...\r\n        ", displayIds, displayMembers, 0);
                        if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        xScratchINT = send_value(DD, itemId[0], memberId[0]);
                        if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        iRetry = 0;


                        // This poll works like the Out Of Service poll but waits for mode 8, with
                        // the same limit of 15 passes, each followed by a delay.
                        do
                        {
                          iRetry++;
                          //Read Value from Device again
                          itemId[0] = __ddc__item_id(183);
                          memberId[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                          xScratchINT = read_value(DD, itemId[0], memberId[0]);
                          if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                          xScratchINT = get_unsigned_value(DD, itemId[0], memberId[0], ref actualMode);
                          if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                          actualMode = (actualMode & 0xFF);
                          xScratchINT = delayfor(DD, 1, "Checking device...\r\n        ", displayIds, displayMembers, 0);
                          if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        while ((actualMode != reqTargetMode) && (iRetry < 15));
                        if (iRetry == 15)
                        {
                          xScratchINT = get_acknowledgement(DD, "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", displayIds, displayMembers, 0);
                          if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                          // A timeout here sets the abort flag, which selects the "completed with
                          // errors" message below instead of the success message.
                          abort = 1;
                        }
                        else
                        {
                          xScratchINT = get_acknowledgement(DD, "Completed:\r\n        Block is set to Auto Mode.\r\n        ", displayIds, displayMembers, 0);
                          if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                      } //if mode needed to change
                      else
                      {
                        xScratchINT = get_acknowledgement(DD, "Completed:\r\n        Block was already in Auto Mode.\r\n        ", displayIds, displayMembers, 0);
                      }
                    }
                    break;
                  // Answering No leaves the block in Out Of Service mode, and the wizard still
                  // reports successful completion.
                  case 2:

                    break;
                }
              }

              // A zero abort flag here means the values were written and any requested Auto
              // restore succeeded.
              if (abort == 0)
              {
                xScratchINT = get_acknowledgement(DD, "------------------------------------------------------------" +
                                                  "\r\n         Method successfully completed!" +
                                                  "\r\n        ------------------------------------------------------------\r\n        "
                                                  , displayIds, displayMembers, 0);
                if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
              }
              else
              {

                // This branch resets the abort flag, so the discard path below is skipped after this
                // message.
                abort = 0;

                xScratchINT = get_acknowledgement(DD, "------------------------------------------------------------" +
                                                   "\r\n         Method completed with errors!" +
                                                   "\r\n         Device did not chance to Auto Mode" +
                                                   "\r\n        ------------------------------------------------------------\r\n        "
                                                   , displayIds, displayMembers, 0);
                if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

              }
            }
          }


        }

        // This path is reached after a No to the Out Of Service question, a mode-change timeout,
        // aborting at the sensor-type or unit menu, or a No on the summary.
        if (abort != 0)
        {
          // discard_on_exit is called before the abort message is shown.
          discard_on_exit(DD);
          if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

          xScratchINT = get_acknowledgement(DD, "------------------------------------------------------------" +
                                              "\r\n         Method aborted! No data within the device was modified." +
                                              "\r\n        ------------------------------------------------------------\r\n        "
                                              , displayIds, displayMembers, 0);
          if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

          // After an Out Of Service timeout, restoreAuto is already 1, so the Auto offer also
          // appears on this path.
          if (restoreAuto != 0)
          {
            xScratchINT = select_from_menu(DD, "Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ", displayIds, displayMembers, 0, "Yes;No", ref selection);
            if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

            switch (selection)
            {
              case 1:
                {

                  xScratchINT = display_message(DD, "\r\n        Reading actual mode....\r\n        ", displayIds, displayMembers, 0);
                  if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                  itemId[0] = __ddc__item_id(183);
                  memberId[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                  xScratchINT = get_unsigned_value(DD, itemId[0], memberId[0], ref blockMode);
                  blockMode &= 255;
                  if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                  // This block repeats the Auto restore sequence used on the success path, with
                  // the same compare, write, send and poll steps.
                  if (reqTargetMode != blockMode)
                  {
                    itemId[0] = __ddc__item_id(183);
                    memberId[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                    xScratchINT = put_unsigned_value(DD, itemId[0], memberId[0], reqTargetMode);
                    if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    xScratchINT = display_message(DD, "\r\n        Sending Auto Mode to device...\r\n        ", displayIds, displayMembers, 0);
                    if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    xScratchINT = send_value(DD, itemId[0], memberId[0]);
                    if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    iRetry = 0;


                    // The loop reads, masks and waits up to 15 times, stopping early once the
                    // actual mode equals 8.
                    do
                    {
                      iRetry++;
                      //Read Value from Device again
                      itemId[0] = __ddc__item_id(183);
                      memberId[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                      xScratchINT = read_value(DD, itemId[0], memberId[0]);
                      if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                      xScratchINT = get_unsigned_value(DD, itemId[0], memberId[0], ref actualMode);
                      if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                      actualMode = (actualMode & 0xFF);
                      xScratchINT = delayfor(DD, 1, "Checking device...\r\n        ", displayIds, displayMembers, 0);
                      if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    while ((actualMode != reqTargetMode) && (iRetry < 15));
                    if (iRetry == 15)
                    {
                      xScratchINT = get_acknowledgement(DD, "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", displayIds, displayMembers, 0);
                      if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                      abort = 1;
                    }
                    else
                    {
                      xScratchINT = get_acknowledgement(DD, "Completed:\r\n        Block is set to Auto Mode.\r\n        ", displayIds, displayMembers, 0);
                      if (xScratchINT != 0) method_abort(DD, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                  } //if mode needed to change
                  else
                  {
                    xScratchINT = get_acknowledgement(DD, "Completed:\r\n        Block was already in Auto Mode.\r\n        ", displayIds, displayMembers, 0);
                  }
                }
                break;
              case 2:

                break;

            }

          }
        }         //if Exception exit
      }
      catch (System.Threading.ThreadAbortException e)
      {
        // ResetAbort cancels the automatic re-raise of the thread abort at the end of this catch.
        // That lets the code after the finally block run and throw its own exception.
        System.Threading.Thread.ResetAbort();
        // m_Aborting is set in both catch blocks so the check after the finally block can report
        // the failure to the caller.
        DD.m_Aborting = true;
        me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POLYNOM_NICKEL:  " + e.Message);
      }
      catch (System.Exception e)
      {
        DD.m_Aborting = true;
        me.DeviceInteraction.EmitError("abort DD-Method TMT85_SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POLYNOM_NICKEL:  " + e.Message);
      }
      finally
      {
        // TerminateMethod runs on every exit from the try, including after an exception, so the
        // context is closed before any rethrow.
        DD.TerminateMethod();
      }

      // Any caught exception is turned into a generic "Method Aborted !!!" exception after
      // termination. The original message reaches the user only through EmitError.
      if (DD.m_Aborting)
      {
        throw new System.Exception("Method Aborted !!!");
      }

    }

  }  // end of class CDDMethod
} //end of namespace DeviceDriver.DDMethods
