/*
 * Checks that scalars come from the database: the Unbound view shows 42 twice, and FetchScalar
 * binds DTParams entries as @-named parameters.
 */
using NwndSpWaAPI;
using Xunit;

namespace NwndSpWa.Tests
{
    [Collection("Program")]
    public class UnboundTests
    {
        private readonly NwndSpWaFactory factory;

        public UnboundTests(NwndSpWaFactory factory)
        {
            this.factory = factory;
        }

        [Fact]
        public async Task UnboundView_ShowsBothScalarsComputedByTheDatabase()
        {
            string html = await factory.CreateClient().GetStringAsync("/Products/Unbound");

            Assert.Equal(2, html.Split("<strong>42</strong>").Length - 1);
        }

        [Fact]
        public void FetchScalar_SendsEachDTParamsEntryAsItsAtNameParameter()
        {
            // Creating a client starts the app, which sets Unbound.ConnectionString before the
            // direct call; SQLite returns 6*7 as a 64-bit integer that ToType turns into an int.
            factory.CreateClient();

            int result = new Unbound().FetchScalar<int>("select @A*@B", new DTParams { ["A"] = 6, ["B"] = 7 });

            Assert.Equal(42, result);
        }
    }
}
