/*
 * Checks the instrument services group built on a fresh session: the instrument info, the login
 * state of the session and the Cleared event of the alarm service.
 */
using System;
using Rendario.Applications.SAL.Infrastructure;
using Rendario.Applications.SAL.InstrumentServices;
using Xunit;

namespace Rendario.Applications.SAL.Tests
{
    public class InstrumentServiceFunctionGroupTests
    {
        /// <summary>
        /// Built anew for each fact, since xUnit creates a new class instance per test.
        /// </summary>
        private readonly IInstrumentServices services = new InstrumentServiceFunctionGroup(new SALConfiguration(), new SessionInformation());

        [Fact]
        public void InstrumentInfoIsOneInstanceWithTheServerVersion()
        {
            Assert.Equal(new Version(1, 0, 0, 0), services.InstrumentInfo.ServerVersion);
            // Every access returns one and the same object, not a new one per read.
            Assert.Same(services.InstrumentInfo, services.InstrumentInfo);
        }

        [Fact]
        public void SessionReportsItsLoggedInUser()
        {
            Assert.True(services.InstrumentSessionInfo.LoggedIn);
            Assert.Equal("supervisor", services.InstrumentSessionInfo.UserName);
        }

        [Fact]
        public void AlarmServiceClearRaisesCleared()
        {
            bool cleared = false;
            services.AlarmService.Cleared += (s, e) => cleared = true;

            services.AlarmService.Clear();

            Assert.True(cleared);
        }
    }
}
