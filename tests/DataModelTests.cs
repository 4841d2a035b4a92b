/*
 * Checks data model behaviour on a DevResExtStartJob with nested FunctionVersion, Result,
 * ErrorInfo and Message: XML round trips, deep cloning and member-wise Equals. It also checks the
 * Instance classes of two other libraries, which create a MessagePull4_13Library type from its
 * full name and turn arrays into object arrays.
 */
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.MessageNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtStartJobNS;
using Xunit;

namespace DRADEVIO.OpenAPISDK.Tests
{
    public class DataModelTests
    {
        private static DevResExtStartJob NewStartJob(string resultInfo)
        {
            DevResExtStartJob job = new DevResExtStartJob();
            job.FunctionVersion = new FunctionVersion();
            job.FunctionVersion.Major = "4";
            job.FunctionVersion.Minor = "13";
            job.Result = new Result();
            job.Result.ResultInfo = resultInfo;
            job.Result.ErrorInfo = new ErrorInfo();
            job.Result.ErrorInfo.Code = "0";
            // An empty Message still counts: the second test shows that a job whose Message is
            // null is not equal.
            job.Message = new Message();
            return job;
        }

        [Fact]
        public void DevResExtStartJob_XmlRoundTripAndCloneGiveEqualObjects()
        {
            DevResExtStartJob job = NewStartJob("1");

            DevResExtStartJob restored = job.XmlDeserialize(job.XmlSerialize());
            DevResExtStartJob clone = job.Clone();

            Assert.True(restored.Equals(job));
            Assert.True(clone.Equals(job));
            // Clone copies nested members. The clone's Result is another object, and changing its
            // ErrorInfo.Code to "5" leaves the original at "0".
            Assert.NotSame(job.Result, clone.Result);
            clone.Result.ErrorInfo.Code = "5";
            Assert.Equal("0", job.Result.ErrorInfo.Code);
        }

        [Fact]
        public void DevResExtStartJob_DifferentResultOrMissingMemberIsNotEqual()
        {
            DevResExtStartJob job = NewStartJob("1");
            DevResExtStartJob withoutMessage = NewStartJob("1");
            withoutMessage.Message = null;

            Assert.False(job.Equals(NewStartJob("2")));
            Assert.False(job.Equals(withoutMessage));
            // Equals returns false for null rather than throwing.
            Assert.False(job.Equals(null));
        }

        [Fact]
        public void Instance_CreatesTypesOfThisLibraryByNameAndSeparatesArrays()
        {
            const string name = "DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.AddressInfoNS.AddressInfo";
            var part5 = new DRADEVIO.OpenAPISDK.MessageAuthBrowser3_7Library.Instance();
            var part6 = new DRADEVIO.OpenAPISDK.MessageAuthBrowser4_7Library.Instance();
            object[] array = { "a", 1 };

            Assert.IsType<AddressInfo>(part5.Create(name));
            Assert.IsType<AddressInfo>(part6.Create(name));
            // An unknown type name gives null, not an exception.
            Assert.Null(part5.Create("No.Such.Type"));
            Assert.Null(part6.Create("No.Such.Type"));
            Assert.Equal(array, part5.Separate(array));
            Assert.Equal(array, part6.Separate(array));
            // Separate gives null for a value that is not an array, and copies an int[] {1, 2}
            // into an object[] {1, 2}.
            Assert.Null(part5.Separate(5));
            Assert.Null(part6.Separate(5));
            Assert.Equal(new object[] { 1, 2 }, part5.Separate(new[] { 1, 2 }));
            Assert.Equal(new object[] { 1, 2 }, part6.Separate(new[] { 1, 2 }));
        }
    }
}
