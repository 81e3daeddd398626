using Xunit;
namespace MSVMConfigTool.Tests
{
	public class SmokeTests
	{
		[Fact]
		public void Runs() { Assert.Equal("MSVMConfigTool", typeof(JobState).Namespace); }
	}
}
