/*
 * Checks that EVENT and MOTOR records parse from JSON text and serialize back to identical text,
 * with fromJSON returning 0 on success. Malformed records must instead yield specific negative
 * codes, and a record of one kind must be rejected by the other.
 */
using Xunit;

namespace PerfectDose.Tests
{
    public class RecordTests
    {
        const string EventRecord = "{\"e_num\":3,\"type\":20,\"H\":8,\"M\":30,\"ml\":25}";
        const string MotorRecord = "{\"m_num\":2,\"m_name\":\"Alk\",\"cal\":1234,\"m_type\":1}";

        [Fact]
        public void RoundTrip_GivesTheSameRecord()
        {
            EVENT e = new EVENT();
            // The trailing carriage return must be accepted on input, yet toJSON must return the
            // record without it.
            Assert.Equal(0, e.fromJSON(EventRecord + "\r"));
            Assert.Equal(EventRecord, e.toJSON());
            MOTOR m = new MOTOR();
            Assert.Equal(0, m.fromJSON(MotorRecord));
            Assert.Equal(MotorRecord, m.toJSON());
        }

        /// <summary>
        /// The rows lack "M", give e_num a non-number, and give ml a negative value, each expecting
        /// its own code.
        /// </summary>
        [Theory]
        [InlineData("{\"e_num\":3,\"type\":20,\"H\":8,\"ml\":25}", -1)]
        [InlineData("{\"e_num\":x,\"type\":20,\"H\":8,\"M\":30,\"ml\":25}", -2)]
        [InlineData("{\"e_num\":3,\"type\":20,\"H\":8,\"M\":30,\"ml\":-5}", -6)]
        public void Event_MissingKeyOrBadNumber_NamesTheFault(string record, int expected)
        {
            Assert.Equal(expected, new EVENT().fromJSON(record));
        }

        [Fact]
        public void Motor_BadNumber_NamesTheField()
        {
            Assert.Equal(-3, new MOTOR().fromJSON("{\"m_num\":2,\"m_name\":\"A\",\"cal\":1,\"m_type\":q}"));
        }

        [Fact]
        public void RecordsOfOneKind_AreNotTakenForTheOther()
        {
            Assert.NotEqual(0, new EVENT().fromJSON(MotorRecord));
            Assert.NotEqual(0, new MOTOR().fromJSON(EventRecord));
            // This record shares H and M with an event but must still fail.
            Assert.NotEqual(0, new EVENT().fromJSON("{\"ST\":0,\"year\":26,\"mo\":12,\"da\":13,\"H\":8,\"M\":5,\"S\":9,\"D\":1}"));
        }
    }
}
