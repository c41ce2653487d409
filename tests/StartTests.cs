using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

namespace Tests
{
    public class StartTests
    {
        [Fact]
        public void Form1_opens_and_loads()
        {
            using (Form1 form = new Form1())
            {
                // Show raises Load, so defaults set during loading are visible to these asserts.
                form.Show();
                Assert.True(form.Visible);
                // The string indexer matches Name among direct children only, not nested controls.
                Assert.Equal("1 Access", ((ComboBox)form.Controls["db_type"]).Text);
                Assert.NotNull(form.Controls["server_txt"]);
            }
        }
    }
}
