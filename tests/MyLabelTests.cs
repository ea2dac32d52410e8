/*
 * Checks the exact HTML a MyLabel renders: its text in a span and then a colon, with a
 * required-mark span placed before the colon when Required is set.
 */
using System.IO;
using System.Web.UI;
using MyLib.ServerControls;
using Xunit;

namespace MyLib.Tests
{
    public class MyLabelTests
    {
        /// <summary>
        /// Writes the control's output into an in-memory string so each test can compare the exact
        /// markup.
        /// </summary>
        private static string Render(MyLabel label)
        {
            var text = new StringWriter();
            label.RenderControl(new HtmlTextWriter(text));
            return text.ToString();
        }

        [Fact]
        public void PlainLabelIsFollowedByColon()
        {
            Assert.Equal("<span>Name</span>:", Render(new MyLabel { Text = "Name" }));
        }

        [Fact]
        public void RequiredLabelHasMarkBeforeColon()
        {
            Assert.Equal("<span>Name</span><span class=\"required\" title=\"该项是必填项\">(*)</span>:",
                Render(new MyLabel { Text = "Name", Required = true }));
        }
    }
}
