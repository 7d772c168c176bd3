/*
 * Drives WebForm1 and WebForm2 over HTTP, as a browser would, against the one Site that xUnit's
 * class fixture starts for all these tests. xUnit builds a new SiteTests for each test, so each
 * test gets a fresh Browser and no session or hidden fields carry over between tests. A click is a
 * Post whose target is a control's UniqueID and whose argument is what that control's postback
 * carries.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace RadControlsWebTeste.Tests;

public class SiteTests : IClassFixture<Site>
{
    /// <summary>
    /// The menu's argument is the item's index: 0 is Cadastro, 1 is Vazio and 2 is Produtos, the
    /// order the first test checks.
    /// </summary>
    private const string Menu = "ctl00$ContentPlaceHolder1$RadMenu1";
    private const string Manager = "ctl00$ContentPlaceHolder1$RadAjaxManager1";
    private const string Txt1 = "ctl00$ContentPlaceHolder1$Control2$txt1";
    private const string Bt1 = "ctl00$ContentPlaceHolder1$Control2$bt1";
    /// <summary>
    /// Singleline lets .* cross line breaks, so the three products need only appear in this order.
    /// </summary>
    private static readonly Regex Products = new Regex("1 - Product1.*2 - Product2.*3 - Product3", RegexOptions.Singleline);
    private const string RequiredMessage = "<li>Preencha o campo.</li>";

    private readonly Browser _browser = new Browser();

    /// <summary>Panel1 and what follows it: the last part of WebForm1's content.</summary>
    private static string Panel(string html) => html.Substring(html.IndexOf("_Panel1\"", StringComparison.Ordinal));

    /// <summary>
    /// Texts of the menu links rendered with class="selected", which RadMenu gives only to selected
    /// items.
    /// </summary>
    private static IEnumerable<string> Selected(string html) =>
        Regex.Matches(html, "<a [^>]*class=\"selected\"[^>]*>([^<]*)</a>").Select(m => m.Groups[1].Value);

    [Fact]
    public void WebForm1_OpensWithMenuAndControl2InPanel1()
    {
        string html = _browser.Get("WebForm1.aspx");

        Assert.Matches(">Cadastro</a>.*>Vazio</a>.*>Produtos</a>", html);
        Assert.Contains(Txt1, Panel(html));
        Assert.Contains(Bt1, Panel(html));
    }

    [Fact]
    public void Menu_LoadsTheClickedItemsControlAndKeepsIt()
    {
        _browser.Get("WebForm1.aspx");

        string html = _browser.Post(Menu, "2");
        Assert.Matches(Products, Panel(html));
        Assert.DoesNotContain(Txt1, html);
        Assert.Equal(["Produtos"], Selected(html));

        // This postback has no event target, so the products and the selection must come back from
        // view state alone.
        html = _browser.Post("", "");
        Assert.Matches(Products, Panel(html));
        Assert.Equal(["Produtos"], Selected(html));

        html = _browser.Post(Menu, "1");
        Assert.DoesNotContain("Product1", html);
        Assert.Equal(["Vazio"], Selected(html));
    }

    [Fact]
    public void Control2_RequiresTxt1()
    {
        _browser.Get("WebForm1.aspx");

        // Posting bt1 with its value is how a browser reports that button as the one clicked.
        string html = _browser.Post("", "", (Txt1, ""), (Bt1, "Gravar"));
        Assert.Contains(Txt1, Panel(html));
        Assert.Contains(RequiredMessage, html);

        html = _browser.Post("", "", (Txt1, "abc"), (Bt1, "Gravar"));
        Assert.DoesNotContain(RequiredMessage, html);
    }

    [Fact]
    public void EditedForm_AsksBeforeTheMenuSwitches()
    {
        EditTxt1AndClickProdutos();

        // Posting to the manager with an empty argument is what the confirm's OK runs, and only
        // then does the menu switch.
        string html = _browser.Post(Manager, "", (Txt1, "abc"));
        Assert.Matches(Products, Panel(html));
        Assert.Equal(["Produtos"], Selected(html));
    }

    [Fact]
    public void AjaxRequestTab_LeavesPanelAndMenu()
    {
        EditTxt1AndClickProdutos();

        string html = _browser.Post(Manager, "tab", (Txt1, "abc"));
        Assert.Contains(Txt1, Panel(html));
        Assert.Equal(["Cadastro"], Selected(html));
    }

    [Fact]
    public void WebForm2_ListsTheProducts()
    {
        Assert.Matches(Products, _browser.Get("WebForm2.aspx"));
    }

    private void EditTxt1AndClickProdutos()
    {
        _browser.Get("WebForm1.aspx");
        string html = _browser.Post(Menu, "2", (Txt1, "abc"));
        Assert.Contains(Txt1, Panel(html));
        Assert.DoesNotContain("Product1", html);
        Assert.Equal(["Cadastro"], Selected(html));
        // Instead of switching, the page writes this confirm, and its OK posts to the manager.
        Assert.Contains("if(confirm('Clique em ok para sair sem gravar as alterações.'))ctl00_ContentPlaceHolder1_RadAjaxManager1.ajaxRequest('')", html);
    }
}
