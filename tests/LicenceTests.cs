using System.Collections.Generic;
using MeldaRel.External;
using MeldaRel.Unsafe;
using Xunit;

namespace ShareWatcher.Tests
{
    public class LicenceTests
    {
        [Fact]
        public void AProFeatureAnswersWithTheGoProMessage()
        {
            var texts = new List<string>();
            using (Ui.AnswerMessages(texts))
            {
                Assert.False(CLLicense.GonePro(eProduct.NewFilesWatch));
                new CLLicense(eProduct.ShareWatcher).ShowGoProNoGo("ShareWatchers skip list");
            }
            Assert.Single(texts);
            Assert.Contains("ShareWatchers skip list", texts[0]);
        }
    }
}
