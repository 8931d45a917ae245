/*
 * Starts the SpaProject program through its own Main on a database with no tables, then drives the
 * login and the MDI window that follows. A second test clicks every command of the MDI window and
 * checks that each one opens something and that every screen shown is disposed afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[Collection("db")]
public class ProgramStartTests
{
    /// <summary>
    /// Main is static and non-public, so it is found by reflection. The null argument list fits
    /// only a Main with no parameters.
    /// </summary>
    static void RunMain() =>
        typeof(SpaProject.global).Assembly.GetType("SpaProject.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);

    static void Enter(Form login, string user, string password)
    {
        Ui.Get<TextBox>(login, "txtUserID").Text = user;
        Ui.Get<TextBox>(login, "txtPassword").Text = password;
    }

    [Fact]
    public void NewDatabaseGetsFirstRunRowsAndTheRightLoginOpensTheMdiWindow()
    {
        // Unlike Db.Reset, this only drops the tables. Startup itself must create them and the
        // first-run rows checked at the end.
        foreach (DataRow r in Db.Table("select TABLE_NAME from information_schema.TABLES where TABLE_SCHEMA=database()").Rows)
            Db.Exec("drop table `" + r[0] + "`");
        string refused = "", title = "", status = "";
        Ui.Modal(RunMain, w =>
        {
            // The callback is handed each window in turn: the Login dialog first, then any other
            // window, which here is the MDI window.
            if (w is SpaProject.Login)
            {
                Enter(w, "admin", "wrong");
                refused = string.Join("", Ui.Modal(() => Ui.Call(w, "btnOK_Click")));
                // A refused login leaves the dialog open with no OK result, so a second attempt
                // can follow.
                Assert.NotEqual(DialogResult.OK, w.DialogResult);
                Enter(w, "admin", "admin");
                Ui.Call(w, "btnOK_Click");
            }
            else
            {
                title = w.Text;
                status = string.Join("|", Ui.Get<StatusStrip>(w, "statusStrip").Items.Cast<ToolStripItem>().Select(i => i.Text));
            }
        });
        Assert.Contains("Invalid User ID or Password", refused);
        Assert.Equal("Health & SPA Management System(My Spa)   Application Date: " + DateTime.Today.ToString("dd/MMM/yyyy"), title);
        Assert.Equal("App Date: " + DateTime.Today.ToString("dd/MM/yyyy") + "|User: admin|My Spa", status);
        Assert.Equal("SB0001", Db.Scalar("select SBill_No from SPA_CONFIG"));
        Assert.Equal(1L, Convert.ToInt64(Db.Scalar("select count(*) from FO_CONFIG")));
        Assert.Equal("N", Db.Scalar("select Round_BY from POS_CONFIG"));
    }

    [Fact]
    public void EveryMenuAndToolbarItemOpensItsScreenAndClosedScreensAreDisposed()
    {
        // Set directly because this test does not go through Main or the login.
        SpaProject.global.objmain = new NetErpDll.ErpDll();
        using var mdi = new SpaProject.frmmdispa();
        mdi.Show();
        var items = Ui.Get<MenuStrip>(mdi, "menuStrip").Items.Cast<ToolStripItem>().Concat(Ui.Get<ToolStrip>(mdi, "toolStrip").Items.Cast<ToolStripItem>()).ToList();
        // items.Count is read again on each pass, so drop-down items appended here are themselves
        // expanded, flattening every menu level.
        for (int i = 0; i < items.Count; i++)
            if (items[i] is ToolStripMenuItem m) items.AddRange(m.DropDownItems.Cast<ToolStripItem>());
        // Leaves exclude separators, submenu parents, Save, window-list entries, Exit and
        // toolView. Adding or removing a command changes the 33 expected.
        var leaves = items.Where(i => !(i is ToolStripSeparator) && !(i is ToolStripMenuItem m && m.HasDropDownItems) && i.Text != "Save"
                                      && i.OwnerItem?.Name != "windowsMenu" && i.Name != "exitToolStripMenuItem" && i.Name != "toolView").ToList();
        Assert.Equal(33, leaves.Count);
        var screens = new List<Form>();
        foreach (var item in leaves)
        {
            int children = mdi.MdiChildren.Length;
            // Every window shown except message boxes is kept, to check later that it was
            // disposed.
            var opened = Ui.Modal(item.PerformClick, w => { if (w.GetType().DeclaringType != typeof(MessageBox)) screens.Add(w); });
            // A command passes if it showed a window or added an MDI child.
            Assert.True(opened.Count > 0 || mdi.MdiChildren.Length > children, item.Text + " opened nothing");
        }
        GC.Collect();
        GC.WaitForPendingFinalizers();
        Assert.Empty(screens.Where(s => !s.IsDisposed).Select(s => s.Name));
        // An MDI area shrunk to its borders has nothing to paint.
        using (var empty = new MdiClient { Size = new System.Drawing.Size(4, 4) })
        using (var bitmap = new System.Drawing.Bitmap(1, 1))
        using (var g = System.Drawing.Graphics.FromImage(bitmap))
            Ui.Call(mdi, "MdiClient_Paint", empty, new PaintEventArgs(g, empty.ClientRectangle));
        // Closing all children and then exiting must leave no children and dispose the MDI window.
        Ui.Call(mdi, "CloseAllToolStripMenuItem_Click");
        Assert.Empty(mdi.MdiChildren);
        Ui.Call(mdi, "ExitToolsStripMenuItem_Click");
        Assert.True(mdi.IsDisposed);
    }
}
