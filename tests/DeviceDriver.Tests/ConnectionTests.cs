/*
 * Checks connecting: an answering transmitter is identified and its values are uploaded online,
 * while a silent one makes Connect fail with result 5 and a message.
 */
using Types;
using Xunit;
using static DeviceDriver.Tests.Names;

namespace DeviceDriver.Tests
{
    public class ConnectionTests
    {
        [Fact]
        public void Connect_identifies_the_transmitter_and_uploads_it_with_its_unit()
        {
            Frame before = new Frame();
            before.Write(ST1 + "PRIMARY_VALUE_UNIT", 1002);

            // The unit was written by an earlier frame, so this frame can only learn 1002 from the
            // upload during its connect.
            Frame frame = new Frame(before.Device);

            Assert.Equal(1.0, frame.Number(DDC + "__DDC__IDENTCHECKRESULT"));
            Assert.Equal(0x452B48, frame.Number(RB + "MANUFAC_ID"));
            Assert.Equal(1002, frame.Number(ST1 + "PRIMARY_VALUE_UNIT"));
            // The upload's action keeps the uploaded unit as the one the dataset is in.
            Assert.Equal(1002, frame.Number(ST1 + "PRIMARY_VALUE_UNIT_SAVE"));
            // The offline copy keeps 1001, so the upload fills only the online side.
            Assert.Equal(1001, frame.Number(ST1 + "PRIMARY_VALUE_UNIT", eOnOfflineIdx.OFFLINE));
        }

        [Fact]
        public void A_transmitter_that_does_not_answer_is_not_identified()
        {
            Frame frame = new Frame(connect: false);
            // connect: false skips the constructor's asserted connect, so the device can be cut
            // off before Connect is called here.
            frame.Device.Connected = false;

            Assert.False(frame.Driver.Connect());
            Assert.Equal(5.0, frame.Number(DDC + "__DDC__IDENTCHECKRESULT"));
            Assert.Contains(frame.Messages, m => m.StartsWith("Device could not be identified"));
        }
    }
}
