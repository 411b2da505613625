// Drives the running site as a browser would: keeps the page's form fields and posts them back.
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;

public class Site
{
    /// <summary>
    /// Prefix is the posted name prefix of the page's controls, while rendered ids use underscores
    /// instead of "$", as Has, Text, Options and Rows expect.
    /// </summary>
    const string Url = "http://127.0.0.1:8080/MarkMod/Target_report.aspx";
    const string Prefix = "ctl00$MainContent$";
    /// <summary>
    /// One client serves every Site; the calls below block on .Result.
    /// </summary>
    static readonly HttpClient http = new HttpClient();
    /// <summary>
    /// Holds the form values of the last page loaded; each Load replaces them.
    /// </summary>
    Dictionary<string, string> fields = new Dictionary<string, string>();

    public HttpResponseMessage Response { get; private set; }
    public string Html { get; private set; }

    public static Site Open()
    {
        Site site = new Site();
        site.Load(http.GetAsync(Url).Result);
        return site;
    }

    void Load(HttpResponseMessage response)
    {
        Response = response;
        Html = response.Content.ReadAsStringAsync().Result;
        fields.Clear();
        foreach (Match input in Regex.Matches(Html, "<input[^>]*>"))
        {
            string type = Attribute(input.Value, "type"), name = Attribute(input.Value, "name");
            // && binds before ||, so every input other than a check box or radio counts, and those
            // two count only when their tag contains "checked".
            bool ticked = type != "checkbox" && type != "radio" || input.Value.Contains("checked");
            if (name != null && type != "submit" && type != "button" && ticked)
            {
                // With no value attribute, text and hidden inputs send "", and others send "on",
                // as a ticked check box does in a browser.
                fields[name] = Attribute(input.Value, "value") ?? (type == "text" || type == "hidden" ? "" : "on");
            }
        }
        foreach (Match select in Regex.Matches(Html, "<select([^>]*)>(.*?)</select>", RegexOptions.Singleline))
        {
            List<string> options = OptionValues(select.Value), selected = OptionValues(select.Value, true);
            // Selects with no options and disabled selects are skipped, as browsers do not post
            // them, such as the section list of a class without sections.
            if (options.Count > 0 && !select.Groups[1].Value.Contains("disabled"))
            {
                // Takes the first option marked selected, otherwise the first option, which is the
                // browser's default.
                fields[Attribute(select.Value, "name")] = selected.Count > 0 ? selected[0] : options[0];
            }
        }
    }

    static string Attribute(string tag, string name)
    {
        // Matches only a double-quoted attribute preceded by whitespace and gives null when it is
        // absent.
        Match m = Regex.Match(tag, "\\s" + name + "=\"([^\"]*)\"");
        return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value) : null;
    }

    static List<string> OptionValues(string select, bool selectedOnly = false)
    {
        return Regex.Matches(select, "<option[^>]*>").Select(o => o.Value)
            .Where(o => !selectedOnly || o.Contains("selected")).Select(o => Attribute(o, "value")).ToList();
    }

    // Posts the form back as a control's event; set holds name, value pairs (value null: not posted).
    public Site Event(string target, string argument, params string[] set)
    {
        Dictionary<string, string> form = new Dictionary<string, string>(fields);
        // An empty target leaves __EVENTTARGET blank, which is how a button post looks.
        form["__EVENTTARGET"] = target == "" ? "" : Prefix + target;
        form["__EVENTARGUMENT"] = argument;
        for (int i = 0; i < set.Length; i += 2)
        {
            // The old value is always removed first, so a null value unticks a check box or drops
            // a field.
            form.Remove(Prefix + set[i]);
            if (set[i + 1] != null)
            {
                form[Prefix + set[i]] = set[i + 1];
            }
        }
        Load(http.PostAsync(Url, new FormUrlEncodedContent(form)).Result);
        return this;
    }

    public Site Post(string target, params string[] set)
    {
        return Event(target, "", set);
    }

    public Site Click(string button, params string[] set)
    {
        // A button counts as clicked when its name is posted; "x" is just some value for it.
        return Event("", "", set.Concat(new[] { button, "x" }).ToArray());
    }

    public bool Has(string id)
    {
        return Html.Contains("id=\"ctl00_MainContent_" + id + "\"");
    }

    public string Text(string id)
    {
        // Gives the text up to the next tag, or "" when the id is not found, since a failed
        // match's group is empty.
        return WebUtility.HtmlDecode(Regex.Match(Html, "id=\"ctl00_MainContent_" + id + "\"[^>]*>([^<]*)<").Groups[1].Value);
    }

    public List<string> Options(string id)
    {
        return Regex.Matches(Regex.Match(Html, "<select[^>]*id=\"ctl00_MainContent_" + id + "\".*?</select>", RegexOptions.Singleline).Value, "<option[^>]*>([^<]*)<")
            .Select(m => WebUtility.HtmlDecode(m.Groups[1].Value)).ToList();
    }

    public string Selected(string id)
    {
        // Reads the value that would be posted, not the markup, and gives null for a name that is
        // not a form field.
        return fields.TryGetValue(Prefix + id, out string value) ? value : null;
    }

    // The rows of a grid, each cell's text joined by '|'; a check box cell reads "[x]" or "[ ]".
    public List<string> Rows(string id)
    {
        string table = Regex.Match(Html, "<table id=\"ctl00_MainContent_" + id + "\".*?</table>", RegexOptions.Singleline).Value;
        return Regex.Matches(table, "<tr>(.*?)</tr>", RegexOptions.Singleline).Select(row => string.Join("|",
            Regex.Matches(row.Groups[1].Value, "<t[dh][^>]*>(.*?)</t[dh]>").Select(c => c.Groups[1].Value.StartsWith("<input")
                ? (c.Groups[1].Value.Contains("checked") ? "[x]" : "[ ]") : WebUtility.HtmlDecode(c.Groups[1].Value)))).ToList();
    }
}
