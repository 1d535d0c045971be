/*
 * Runs the assembly's entry point with the argument "2" and checks that its console output reports
 * two hits, and that a new handler starts with a null RaycastResultCacheEvent.
 */
using System;
using System.IO;
using Xunit;

namespace Rewired.Integration.UnityUI.Tests
{
    public class RewiredRaycastResultHandlerTests
    {
        [Fact]
        public void ExampleForwardsAndReadsHits()
        {
            // A fixed "\n" newline keeps the expected text the same on every platform.
            var output = new StringWriter { NewLine = "\n" };
            Console.SetOut(output);
            typeof(RewiredRaycastResultHandler).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "2" } });
            Assert.Equal("Forwarded 2 hits\nInstance reads 2 hits\n", output.ToString());
            Assert.Null(new RewiredRaycastResultHandler().RaycastResultCacheEvent);
        }
    }
}
