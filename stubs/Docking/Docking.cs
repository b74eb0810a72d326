// Stand-in for DockPanel Suite (WeifenLuo.WinFormsUI), which no package registry serves for this program.
// Only the members DataPart calls. Contents are forms shown as child controls of the panel, grouped by
// their dock state into five areas (top, left, bottom, right, document); several contents in one area
// share it as tabs. Auto-hide states dock like their plain ones. There is no dragging or floating.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace WeifenLuo.WinFormsUI
{
    public enum DockState
    {
        Unknown,
        Float,
        DockTopAutoHide,
        DockLeftAutoHide,
        DockBottomAutoHide,
        DockRightAutoHide,
        Document,
        DockTop,
        DockLeft,
        DockBottom,
        DockRight,
        Hidden
    }

    public interface IDockContent
    {
        DockState DockState { get; }
    }

    public delegate IDockContent DeserializeDockContent(string persistString);

    public class DockContent : Form, IDockContent
    {
        DockState showHint = DockState.Document;
        DockState dockState = DockState.Unknown;
        DockState visibleState = DockState.Unknown;
        string tabText;
        internal TabPage Page;

        public DockContent()
        {
            TopLevel = false;
            FormBorderStyle = FormBorderStyle.None;
        }

        public DockPanel DockPanel { get; internal set; }
        public DockState ShowHint { get { return showHint; } set { showHint = value; } }
        public DockState DockState { get { return dockState; } }
        public DockState VisibleState { get { return visibleState; } }
        public string ToolTipText { get; set; }
        /// <summary>
        /// AllowRedocking and CloseButton are stored and never read here, whereas in DockPanel
        /// Suite CloseButton decides whether the content's close button is enabled.
        /// </summary>
        public bool AllowRedocking { get; set; }
        public bool CloseButton { get; set; }
        /// <summary>
        /// HideOnClose is only stored here: closing a docked content always cancels the close and
        /// takes the form off the panel. DockPanel Suite hides the content only when HideOnClose is
        /// true and otherwise closes it.
        /// </summary>
        public bool HideOnClose { get; set; }

        public string TabText
        {
            get { return tabText; }
            set
            {
                tabText = value;
                if (Page != null) Page.Text = value;
            }
        }

        public void Show(DockPanel dockPanel)
        {
            dockPanel.Add(this, showHint);
        }

        internal void SetState(DockState state)
        {
            dockState = state;
            if (state != DockState.Unknown && state != DockState.Hidden) visibleState = state;
        }

        protected virtual string GetPersistString()
        {
            return GetType().ToString();
        }

        internal string PersistString
        {
            get { return GetPersistString(); }
        }

        protected override void Dispose(bool disposing)
        {
            if (DockPanel != null) DockPanel.Remove(this);
            base.Dispose(disposing);
        }

        // Closing a docked content takes it off its panel; the form itself is kept for a later Show.
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (DockPanel != null)
            {
                e.Cancel = true;
                DockPanel.Remove(this);
                return;
            }
            base.OnFormClosing(e);
        }
    }

    public class DockPanel : Panel
    {
        readonly List<IDockContent> contents = new List<IDockContent>();
        readonly Dictionary<DockStyle, TabControl> areas = new Dictionary<DockStyle, TabControl>();

        public DockPanel()
        {
            // Added fill first, so that the edge areas are laid out around it.
            foreach (DockStyle style in new[] { DockStyle.Fill, DockStyle.Left, DockStyle.Right, DockStyle.Bottom, DockStyle.Top })
            {
                TabControl area = new TabControl();
                area.Dock = style;
                area.Visible = false;
                area.Size = style == DockStyle.Top ? new Size(200, 78) : style == DockStyle.Bottom ? new Size(200, 150) : new Size(270, 200);
                areas[style] = area;
                Controls.Add(area);
            }
        }

        public IList<IDockContent> Contents
        {
            get { return contents.AsReadOnly(); }
        }

        /// <summary>
        /// ActiveAutoHideContent is only stored here, whereas DockPanel Suite slides the given
        /// auto-hide content into view.
        /// </summary>
        public IDockContent ActiveAutoHideContent { get; set; }
        public bool ShowDocumentIcon { get; set; }

        public void SuspendLayout(bool allWindows)
        {
            SuspendLayout();
        }

        public void ResumeLayout(bool performLayout, bool allWindows)
        {
            ResumeLayout(performLayout);
        }

        static DockStyle AreaOf(DockState state)
        {
            switch (state)
            {
                case DockState.DockTop:
                case DockState.DockTopAutoHide:
                    return DockStyle.Top;
                case DockState.DockLeft:
                case DockState.DockLeftAutoHide:
                    return DockStyle.Left;
                case DockState.DockBottom:
                case DockState.DockBottomAutoHide:
                    return DockStyle.Bottom;
                case DockState.DockRight:
                case DockState.DockRightAutoHide:
                    return DockStyle.Right;
                default:
                    // Float, Hidden and Unknown fall through to the document area and are shown
                    // there. DockPanel Suite instead floats a Float content in its own window and
                    // does not show a Hidden one.
                    return DockStyle.Fill;
            }
        }

        internal void Add(DockContent content, DockState state)
        {
            if (content.DockPanel == this && content.DockState == state) return;
            if (content.DockPanel != null) content.DockPanel.Remove(content);

            TabControl area = areas[AreaOf(state)];
            TabPage page = new TabPage(content.TabText ?? content.Text);
            content.Dock = DockStyle.Fill;
            page.Controls.Add(content);
            area.TabPages.Add(page);
            area.Visible = true;
            content.Page = page;
            content.DockPanel = this;
            content.SetState(state);
            contents.Add(content);
            content.Visible = true;
            // A form without a handle would be disposed by Close instead of being taken off the panel.
            GC.KeepAlive(area.Handle);
            GC.KeepAlive(page.Handle);
            GC.KeepAlive(content.Handle);
        }

        internal void Remove(DockContent content)
        {
            TabPage page = content.Page;
            if (page != null)
            {
                TabControl area = (TabControl)page.Parent;
                page.Controls.Remove(content);
                if (area != null)
                {
                    area.TabPages.Remove(page);
                    area.Visible = area.TabPages.Count > 0;
                }
                page.Dispose();
            }
            content.Page = null;
            content.DockPanel = null;
            content.SetState(DockState.Unknown);
            contents.Remove(content);
        }

        // Writes each content's persist string and state, in the order they were shown.
        public void SaveAsXml(string fileName)
        {
            XmlDocument document = new XmlDocument();
            XmlElement root = document.CreateElement("DockPanel");
            document.AppendChild(root);
            foreach (IDockContent item in contents)
            {
                DockContent content = (DockContent)item;
                XmlElement element = document.CreateElement("Content");
                element.SetAttribute("PersistString", content.PersistString);
                element.SetAttribute("DockState", content.DockState.ToString());
                root.AppendChild(element);
            }
            document.Save(fileName);
        }

        // Shows again, in its saved state, what the callback returns for each saved persist string.
        public void LoadFromXml(string fileName, DeserializeDockContent deserializeContent)
        {
            XmlDocument document = new XmlDocument();
            document.Load(fileName);
            foreach (XmlElement element in document.SelectNodes("/DockPanel/Content"))
            {
                DockContent content = deserializeContent(element.GetAttribute("PersistString")) as DockContent;
                if (content == null) continue;
                content.ShowHint = (DockState)Enum.Parse(typeof(DockState), element.GetAttribute("DockState"));
                content.Show(this);
            }
        }
    }
}
