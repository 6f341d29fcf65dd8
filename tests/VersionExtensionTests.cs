/*
 * Checks through TypeDescriptor how VersionExtension appears in a designer grid: default values,
 * values read back after setting, display names and the shared category, which property is
 * read-only and which is hidden. xUnit creates a new class instance for each test, so each test
 * starts from a fresh extension.
 */
namespace SequenceEx.ProcessVersion.Tests
{
    using System.ComponentModel;
    using Xunit;
    using static VersionExtension;

    public class VersionExtensionTests
    {
        private readonly VersionExtension extension = new();

        /// <summary>
        /// The name indexer gives null for an unknown property, so a misspelled name ends in a null
        /// reference rather than an assertion.
        /// </summary>
        private PropertyDescriptor Grid(string name) => TypeDescriptor.GetProperties(extension)[name];

        [Fact]
        public void VersionsADefinition()
        {
            Assert.Equal((0f, ""), (extension.Version, extension.VersionComment));
            extension.Version = 1.5f;
            extension.VersionComment = "First cut";
            Assert.Equal((1.5f, "First cut", 0f), (extension.Version, extension.VersionComment, extension.Build));
            Assert.Equal("Version Comment", Grid("VersionComment").DisplayName);
            Assert.All(new[] { "Version", "VersionComment", "Build" }, name => Assert.Equal("Version", Grid(name).Category));
        }

        [Fact]
        public void BuildIsReadOnlyInTheGrid()
        {
            // Read-only holds only for the grid's descriptor, so code can still set Build, and
            // doing so leaves Version at 0.
            extension.Build = 3;
            Assert.Equal((3f, 0f), (extension.Build, extension.Version));
            Assert.True(Grid("Build").IsReadOnly);
        }

        [Fact]
        public void StatusIsHidden()
        {
            Assert.Equal(WorkflowStatus.InProress, extension.Status);
            extension.Status = WorkflowStatus.Packaged;
            Assert.Equal(WorkflowStatus.Packaged, extension.Status);
            // Status stays settable from code but is kept out of the grid.
            Assert.False(Grid("Status").IsBrowsable);
        }
    }
}
