// Stand-in for FarPoint.Web.Spread, the commercial grid control, which the package registry does
// not serve. Not the vendor's code: only the members the Target report page uses, doing their
// work plainly. The first sheet renders as an HTML table (caption row, then the rows of
// CurrentPage when PageSize > 0); cells live in view state; check boxes post back into Value;
// UpdateCommand and CellClick are raised from clicks. Sorting, colours and scroll bars are ignored.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace FarPoint.Web.Spread
{
    public enum ScrollBarPolicy { AsNeeded, Always, Never }

    public delegate void SpreadCommandEventHandler(object sender, SpreadCommandEventArgs e);

    public class SpreadCommandEventArgs : EventArgs
    {
    }

    public class CommandBar
    {
        public string BackColor { get; set; }
        public string ButtonFaceColor { get; set; }
        public string ButtonHighlightColor { get; set; }
        public string ButtonShadowColor { get; set; }
        public string ButtonType { get; set; }
        public bool ShowPDFButton { get; set; }
    }

    public class CheckBoxCellType
    {
        public bool AutoPostBack { get; set; }
    }

    public class Cell
    {
        public string Text { get; set; } = "";
        public object Value { get; set; }
        public CheckBoxCellType CellType { get; set; }
    }

    public class Cells
    {
        internal readonly Dictionary<Tuple<int, int>, Cell> items = new Dictionary<Tuple<int, int>, Cell>();

        public Cell this[int row, int column]
        {
            get
            {
                Tuple<int, int> key = Tuple.Create(row, column);
                if (!items.ContainsKey(key))
                {
                    items[key] = new Cell();
                }
                return items[key];
            }
        }

        internal void Prune(int rows, int columns)
        {
            foreach (Tuple<int, int> key in items.Keys.Where(k => k.Item1 >= rows || k.Item2 >= columns).ToList())
            {
                items.Remove(key);
            }
        }

        internal object Save()
        {
            return items.Select(i => new object[] { i.Key.Item1, i.Key.Item2, i.Value.Text, i.Value.Value,
                i.Value.CellType == null ? 0 : i.Value.CellType.AutoPostBack ? 2 : 1 }).ToArray();
        }

        internal void Load(object state)
        {
            items.Clear();
            foreach (object[] c in (object[])state)
            {
                Cell cell = this[(int)c[0], (int)c[1]];
                cell.Text = (string)c[2];
                cell.Value = c[3];
                cell.CellType = (int)c[4] == 0 ? null : new CheckBoxCellType { AutoPostBack = (int)c[4] == 2 };
            }
        }
    }

    public class ColumnHeader
    {
        public Cells Cells { get; } = new Cells();
    }

    public class SheetView
    {
        int rowCount, columnCount;

        public string SheetName { get; set; }
        public bool AllowSort { get; set; }
        public string GridLineColor { get; set; }
        public int PageSize { get; set; }
        public int ActiveRow { get; set; }
        public int ActiveColumn { get; set; }
        public Cells Cells { get; } = new Cells();
        public ColumnHeader ColumnHeader { get; } = new ColumnHeader();

        public int RowCount
        {
            get { return rowCount; }
            set { rowCount = value; Cells.Prune(rowCount, columnCount); }
        }

        public int ColumnCount
        {
            get { return columnCount; }
            set { columnCount = value; Cells.Prune(rowCount, columnCount); ColumnHeader.Cells.Prune(1, columnCount); }
        }

        internal object Save()
        {
            return new object[] { rowCount, columnCount, PageSize, ActiveRow, ActiveColumn, Cells.Save(), ColumnHeader.Cells.Save() };
        }

        internal void Load(object[] s)
        {
            rowCount = (int)s[0];
            columnCount = (int)s[1];
            PageSize = (int)s[2];
            ActiveRow = (int)s[3];
            ActiveColumn = (int)s[4];
            Cells.Load(s[5]);
            ColumnHeader.Cells.Load(s[6]);
        }
    }

    [ParseChildren(true)]
    public class FpSpread : WebControl, IPostBackDataHandler, IPostBackEventHandler
    {
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public CommandBar CommandBar { get; } = new CommandBar();

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public List<SheetView> Sheets { get; } = new List<SheetView>();

        public ScrollBarPolicy HorizontalScrollBarPolicy { get; set; }
        public ScrollBarPolicy VerticalScrollBarPolicy { get; set; }
        public int CurrentPage { get; set; }

        public event SpreadCommandEventHandler UpdateCommand;
        public event SpreadCommandEventHandler CellClick;

        /// <summary>
        /// Saving, posting and rendering here touch only Sheets[0], while FpSpread renders its
        /// active sheet and lets the user switch sheets with tabs.
        /// </summary>
        SheetView Sheet
        {
            get { return Sheets[0]; }
        }

        int FirstRow
        {
            get { return Sheet.PageSize > 0 ? CurrentPage * Sheet.PageSize : 0; }
        }

        int EndRow
        {
            get { return Sheet.PageSize > 0 ? Math.Min(FirstRow + Sheet.PageSize, Sheet.RowCount) : Sheet.RowCount; }
        }

        protected override object SaveViewState()
        {
            return new object[] { base.SaveViewState(), CurrentPage, Sheet.Save() };
        }

        protected override void LoadViewState(object savedState)
        {
            object[] s = (object[])savedState;
            base.LoadViewState(s[0]);
            CurrentPage = (int)s[1];
            Sheet.Load((object[])s[2]);
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            Page.RegisterRequiresPostBack(this);
            Page.ClientScript.GetPostBackEventReference(this, "");
        }

        public bool LoadPostData(string postDataKey, System.Collections.Specialized.NameValueCollection postCollection)
        {
            for (int r = FirstRow; r < EndRow; r++)
            {
                for (int c = 0; c < Sheet.ColumnCount; c++)
                {
                    if (Sheet.Cells[r, c].CellType != null)
                    {
                        Sheet.Cells[r, c].Value = postCollection[UniqueID + "$" + r + "$" + c] != null;
                    }
                }
            }
            return false;
        }

        public void RaisePostDataChangedEvent()
        {
        }

        public void RaisePostBackEvent(string eventArgument)
        {
            string[] arg = eventArgument.Split(':');
            Sheet.ActiveRow = int.Parse(arg[1]);
            Sheet.ActiveColumn = int.Parse(arg[2]);
            SpreadCommandEventHandler handler = arg[0] == "u" ? UpdateCommand : CellClick;
            if (handler != null)
            {
                handler(this, new SpreadCommandEventArgs());
            }
        }

        protected override void Render(HtmlTextWriter writer)
        {
            // ShowPDFButton here writes a button that calls the browser's print, whereas in
            // FpSpread it shows a command bar button that exports the sheet to PDF.
            if (CommandBar.ShowPDFButton)
            {
                writer.Write("<input type=\"button\" value=\"Print\" onclick=\"window.print()\" /><br />");
            }
            writer.Write("<table id=\"" + ClientID + "\" border=\"1\" cellpadding=\"3\" style=\"border-collapse:collapse\">");
            if (Enumerable.Range(0, Sheet.ColumnCount).Any(c => Sheet.ColumnHeader.Cells[0, c].Text != ""))
            {
                writer.Write("<tr>");
                for (int c = 0; c < Sheet.ColumnCount; c++)
                {
                    writer.Write("<th>" + HttpUtility.HtmlEncode(Sheet.ColumnHeader.Cells[0, c].Text) + "</th>");
                }
                writer.Write("</tr>");
            }
            for (int r = FirstRow; r < EndRow; r++)
            {
                writer.Write("<tr>");
                for (int c = 0; c < Sheet.ColumnCount; c++)
                {
                    Cell cell = Sheet.Cells[r, c];
                    if (cell.CellType != null)
                    {
                        writer.Write("<td><input type=\"checkbox\" name=\"" + UniqueID + "$" + r + "$" + c + "\""
                            + (Convert.ToBoolean(cell.Value) ? " checked=\"checked\"" : "")
                            + (cell.CellType.AutoPostBack ? Click("u", r, c) : "") + " /></td>");
                    }
                    else
                    {
                        writer.Write("<td" + (CellClick != null ? Click("c", r, c) : "") + ">" + HttpUtility.HtmlEncode(cell.Text) + "</td>");
                    }
                }
                writer.Write("</tr>");
            }
            writer.Write("</table>");
        }

        string Click(string command, int row, int column)
        {
            return " onclick=\"" + Page.ClientScript.GetPostBackEventReference(this, command + ":" + row + ":" + column) + "\"";
        }
    }
}
