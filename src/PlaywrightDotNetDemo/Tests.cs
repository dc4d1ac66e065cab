/*
 * NUnit fixture with a per-test setup hook and one asynchronous test.
 */
using NUnit.Framework;
using System.Threading.Tasks;

namespace PlaywrightDotNetDemo
{
    public class Tests
    {
        /// <summary>
        /// NUnit runs this before each test in the fixture.
        /// </summary>
        [SetUp]
        public void Setup()
        {
        }

        [Test]
        public async Task Test1()
        {
        }
    }
}
