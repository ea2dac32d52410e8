/*
 * Renders a normal label, then a "(*)" span with a required class and resource-text tooltip when
 * Required is set, then a colon.
 */
using System;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel.Design;

namespace MyLib.ServerControls
{
    [ToolboxData("<{0}:MyLabel runat=server></{0}:MyLabel>")]
    [DefaultProperty("Text")]
    public class MyLabel : Label
    {
        private const string REQUIRED_CLASS = "required";
        private const string REQUIRED_MARK = "(*)";

        private bool _required;
        [Category("Action")]
        [DefaultValue(false)]
        [Description("表示该项是否是必填项")]
        public bool Required
        {
            get { return _required; }
            set { _required = value; }
        }


        protected override void Render(HtmlTextWriter writer)
        {
            // Base markup is written first, so the mark and colon land after the label's closing
            // tag, outside it.
            base.Render(writer);

            if (this.Required)
            {
                // Attributes queued before RenderBeginTag attach to the span it opens.
                writer.AddAttribute(HtmlTextWriterAttribute.Class, REQUIRED_CLASS);
                writer.AddAttribute(HtmlTextWriterAttribute.Title, Properties.Main.field_is_required);
                writer.RenderBeginTag(HtmlTextWriterTag.Span);
                writer.WriteEncodedText(REQUIRED_MARK);
                writer.RenderEndTag();
            }

            // The colon is written either way, giving label, mark, colon or label, colon.
            writer.WriteEncodedText(":");
        }
    }
}
