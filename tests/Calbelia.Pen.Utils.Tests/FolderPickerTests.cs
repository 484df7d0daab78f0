using System;
using Xunit;

namespace Calbelia.Pen.Utils.Tests
{
	public class FolderPickerTests
	{
		// ShowDialog needs the Windows shell's COM object, which Mono cannot create: not called here.
		[Fact]
		public void DirectoryNameBeforeAChoiceThrowsNotAllowDirectory()
		{
			Exception error = Assert.Throws<Exception>(() => new BrowseDirectoryDialog().DirectoryName);

			Assert.Equal(BrowseDirectoryDialog.NotAllowDirectory, error.Message);
		}
	}
}
