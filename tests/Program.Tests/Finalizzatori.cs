using System;
using System.Reflection;
using Xunit.Sdk;

// Mono's libgdiplus 6.1 may corrupt its heap when the finalizer thread deletes the fonts and
// graphics the tests left while the test thread creates new ones: the run then ends on a native
// abort ("double free or corruption" in GdipDeleteFont) with no summary. tests/run gives Mono a
// large nursery, so a test seldom triggers a collection; the garbage it left is collected and
// finalized here, after the test, while the test thread waits.
[assembly: Program.Tests.FinalizzaDopoOgniTest]

namespace Program.Tests
{
    [AttributeUsage(AttributeTargets.Assembly)]
    sealed class FinalizzaDopoOgniTest : BeforeAfterTestAttribute
    {
        public override void After(MethodInfo methodUnderTest)
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
