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
            writer.Write("<script type=\"text/javascript\">window.addEventListener('load', function () { var byId = function (id) { return document.getElementById(id); }; var target = byId('"
                + ClientIdOf(TargetControlID) + "'); " + Script() + " });</script>");
        }

        protected abstract string Script();
    }

    public class CalendarExtender : ExtenderControlBase
    {
        public string Format { get; set; }

        protected override string Script()
        {
            return "if (!target) return; var picker = document.createElement('input'); picker.type = 'date'; picker.style.width = '2.2em';"
                + " picker.onchange = function () { var ymd = picker.value.split('-'); if (ymd.length < 3) return;"
                + " target.value = '" + Format + "'.replace(/yyyy|MM|M|dd|d/g, function (k) { return { yyyy: ymd[0], MM: ymd[1], M: +ymd[1], dd: ymd[2], d: +ymd[2] }[k]; }); };"
                + " target.parentNode.insertBefore(picker, target.nextSibling);";
        }
    }

    public class FilteredTextBoxExtender : ExtenderControlBase
    {
        public FilterTypes FilterType { get; set; }

        /// <summary>
        /// FilterType is not read here: the script always lets only digit keys through, whereas the
        /// toolkit's extender honours FilterType and ValidChars.
        /// </summary>
        protected override string Script()
        {
            return "if (target) target.addEventListener('keypress', function (e) { if (e.key.length == 1 && (e.key < '0' || e.key > '9')) e.preventDefault(); });";
        }
    }

    public class ModalPopupExtender : ExtenderControlBase
    {
        bool show;

        public string PopupControlID { get; set; }
        public string CancelControlID { get; set; }
        public string BackgroundCssClass { get; set; }
        public string PopupDragHandleControlID { get; set; }
        /// <summary>
        /// Drag and PopupDragHandleControlID are not used, so the popup cannot be dragged, unlike
        /// the toolkit's extender with Drag set.
        /// </summary>
        public bool Drag { get; set; }

        public void Show()
        {
            show = true;
        }

        protected override string Script()
        {
            return "var popup = byId('" + ClientIdOf(PopupControlID) + "'), cancel = byId('" + ClientIdOf(CancelControlID) + "'), cover = document.createElement('div');"
                + " cover.className = '" + BackgroundCssClass + "'; cover.style.cssText = 'position:fixed;left:0;top:0;width:100%;height:100%;z-index:100;display:none';"
                + " document.body.appendChild(cover); if (!popup) return;"
                + " popup.style.position = 'fixed'; popup.style.left = '50%'; popup.style.top = '50%'; popup.style.transform = 'translate(-50%,-50%)'; popup.style.zIndex = 101; popup.style.background = 'white';"
                + " var setDisplay = function (value) { cover.style.display = value; popup.style.display = value; return false; };"
                + " if (target) target.onclick = function () { return setDisplay('block'); }; if (cancel) cancel.onclick = function () { return setDisplay('none'); };"
                + (show ? " setDisplay('block');" : "");
        }
    }
}
