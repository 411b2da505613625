// Stand-in for AjaxControlToolkit, which the package registry does not serve. Not the toolkit's
// code: only the three extenders the Target report page uses, as plain controls that write a few
// lines of script for their target once the page has loaded. No ScriptManager is needed.
using System.Web.UI;

namespace AjaxControlToolkit
{
    public enum FilterTypes { Numbers }

    public abstract class ExtenderControlBase : Control
    {
        public string TargetControlID { get; set; }

        protected string ClientIdOf(string id)
        {
            Control control = NamingContainer.FindControl(id);
            return control == null ? id : control.ClientID;
        }

        protected override void Render(HtmlTextWriter writer)
        {
            writer.Write("<script type=\"text/javascript\">window.addEventListener('load', function () { var g = function (id) { return document.getElementById(id); }; var t = g('"
                + ClientIdOf(TargetControlID) + "'); " + Script() + " });</script>");
        }

        protected abstract string Script();
    }

    public class CalendarExtender : ExtenderControlBase
    {
        public string Format { get; set; }

        protected override string Script()
        {
            return "if (!t) return; var p = document.createElement('input'); p.type = 'date'; p.style.width = '2.2em';"
                + " p.onchange = function () { var v = p.value.split('-'); if (v.length < 3) return;"
                + " t.value = '" + Format + "'.replace(/yyyy|MM|M|dd|d/g, function (k) { return { yyyy: v[0], MM: v[1], M: +v[1], dd: v[2], d: +v[2] }[k]; }); };"
                + " t.parentNode.insertBefore(p, t.nextSibling);";
        }
    }

    public class FilteredTextBoxExtender : ExtenderControlBase
    {
        public FilterTypes FilterType { get; set; }

        protected override string Script()
        {
            return "if (t) t.addEventListener('keypress', function (e) { if (e.key.length == 1 && (e.key < '0' || e.key > '9')) e.preventDefault(); });";
        }
    }

    public class ModalPopupExtender : ExtenderControlBase
    {
        bool show;

        public string PopupControlID { get; set; }
        public string CancelControlID { get; set; }
        public string BackgroundCssClass { get; set; }
        public string PopupDragHandleControlID { get; set; }
        public bool Drag { get; set; }

        public void Show()
        {
            show = true;
        }

        protected override string Script()
        {
            return "var p = g('" + ClientIdOf(PopupControlID) + "'), c = g('" + ClientIdOf(CancelControlID) + "'), b = document.createElement('div');"
                + " b.className = '" + BackgroundCssClass + "'; b.style.cssText = 'position:fixed;left:0;top:0;width:100%;height:100%;z-index:100;display:none';"
                + " document.body.appendChild(b); if (!p) return;"
                + " p.style.position = 'fixed'; p.style.left = '50%'; p.style.top = '50%'; p.style.transform = 'translate(-50%,-50%)'; p.style.zIndex = 101; p.style.background = 'white';"
                + " var s = function (d) { b.style.display = d; p.style.display = d; return false; };"
                + " if (t) t.onclick = function () { return s('block'); }; if (c) c.onclick = function () { return s('none'); };"
                + (show ? " s('block');" : "");
        }
    }
}
