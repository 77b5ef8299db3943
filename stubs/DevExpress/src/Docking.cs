// Stand-in for DevExpress XtraBars.Docking: a DockPanel is a captioned Panel docked to a side of
// the form (DockingStyle), holding its controls in a ControlContainer; DockManager puts its root
// panels on its Form; an AutoHideContainer shows its panel over the form when its tab is clicked;
// a hidden or auto-hidden panel made Visible is docked on the form.
// Floating, auto-hide animation, tabbing and layout saving are not rebuilt.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
    public enum DockVisibility { Visible, Hidden, AutoHide }

    public class DockPanelOptions
    {
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowAutoHideButton { get; set; } = true;
        public bool ShowMaximizeButton { get; set; } = true;
        public bool AllowDockBottom { get; set; } = true;
        public bool AllowDockLeft { get; set; } = true;
        public bool AllowDockRight { get; set; } = true;
        public bool AllowDockTop { get; set; } = true;
        public bool AllowDockFill { get; set; } = true;
        public bool AllowFloating { get; set; } = true;
        public bool FloatOnDblClick { get; set; } = true;
    }

    public class ControlContainer : Panel { }
    /// <summary>The strip of an auto-hidden panel at a side of the form: it shows the panel's caption as a vertical tab;
    /// a click on it shows the panel over the form beside it at its OriginalSize width, until a mouse button is pressed elsewhere.</summary>
    public class AutoHideContainer : Panel, IMessageFilter
    {
        private DockPanel panel;
        internal DockPanel HiddenPanel { get { return panel; } }
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // The panel waits off the form until its tab is clicked.
            if (e.Control is DockPanel p) { panel = p; Controls.Remove(p); }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (panel == null) return;
            SizeF size = e.Graphics.MeasureString(panel.Text, Font);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 1, 2, Width - 3, size.Width + 8);
            e.Graphics.TranslateTransform(Width - 3, 6);
            e.Graphics.RotateTransform(90);
            e.Graphics.DrawString(panel.Text, Font, SystemBrushes.ControlText, 0, 0);
        }
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (panel == null || panel.Parent != null) return;
            ((System.Windows.Forms.Control)panel).Dock = DockStyle.None;
            panel.SetBounds(Left - panel.OriginalSize.Width, Top, panel.OriginalSize.Width, Height);
            Parent.Controls.Add(panel);
            panel.BringToFront();
            Application.AddMessageFilter(this);
        }
        /// <summary>A mouse button pressed outside the panel and its strip hides the panel.</summary>
        public bool PreFilterMessage(ref Message m)
        {
            System.Windows.Forms.Control c = System.Windows.Forms.Control.FromChildHandle(m.HWnd);
            if ((m.Msg == 0x201 || m.Msg == 0x204) && c != panel && c != this && !panel.Contains(c))
            {
                Application.RemoveMessageFilter(this);
                panel.Parent?.Controls.Remove(panel);
            }
            return false;
        }
        /// <summary>The panel made Visible leaves the strip for good, and the strip goes.</summary>
        internal bool Release(DockPanel p)
        {
            if (p != panel) return false;
            Application.RemoveMessageFilter(this);
            panel.Parent?.Controls.Remove(panel);
            panel = null;
            Visible = false;
            return true;
        }
    }

    /// <summary>A captioned panel docked by DockingStyle; Hidden hides it.</summary>
    public class DockPanel : Panel
    {
        private readonly Label caption = new Label { Dock = System.Windows.Forms.DockStyle.Top, Height = 20, TextAlign = ContentAlignment.MiddleLeft, BackColor = SystemColors.ActiveCaption, ForeColor = SystemColors.ActiveCaptionText };
        private DockingStyle dock = DockingStyle.Float;
        private DockVisibility visibility;
        internal DockManager Manager;

        public DockPanel()
        {
            Controls.Add(caption);
            BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }
        public DockPanel(bool createControlContainer, DockingStyle dock, DockManager manager) : this() { Dock = dock; }

        public override string Text { get { return base.Text; } set { base.Text = value; caption.Text = value; } }
        public new DockingStyle Dock
        {
            get { return dock; }
            set
            {
                dock = value;
                base.Dock = value == DockingStyle.Top ? DockStyle.Top : value == DockingStyle.Bottom ? DockStyle.Bottom
                    : value == DockingStyle.Left ? DockStyle.Left : value == DockingStyle.Right ? DockStyle.Right
                    : value == DockingStyle.Fill ? DockStyle.Fill : DockStyle.None;
            }
        }
        public DockVisibility Visibility
        {
            get { return visibility; }
            set
            {
                visibility = value;
                Visible = value != DockVisibility.Hidden;
                // A panel kept off the form (hidden, or in its auto-hide strip) is docked on it.
                if (value == DockVisibility.Visible && Parent == null) Manager?.Show(this);
            }
        }
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Guid ID { get; set; }
        public Size OriginalSize { get; set; }
        public Size FloatSize { get; set; }
        public bool FloatVertical { get; set; }
        public DockingStyle SavedDock { get; set; }
        public int SavedIndex { get; set; }
        public DockPanel SavedParent { get; set; }
        public ControlContainer ControlContainer { get { foreach (System.Windows.Forms.Control c in Controls) if (c is ControlContainer cc) return cc; return null; } }
        public void Close() { Visibility = DockVisibility.Hidden; }
        public void Show() { Visibility = DockVisibility.Visible; }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // The caption stays first in docking order so it sits above the contents.
            if (e.Control != caption) Controls.SetChildIndex(caption, Controls.Count - 1);
            // A container shows its panels' captions, not its own.
            if (e.Control is DockPanel) caption.Visible = false;
        }

        /// <summary>The panels of a container share its area top to bottom by their heights, all of them seen; a panel's own container fills it below the caption.</summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            List<DockPanel> panels = new List<DockPanel>();
            foreach (System.Windows.Forms.Control c in Controls)
                if (c is DockPanel p && p.Visibility != DockVisibility.Hidden) { panels.Add(p); ((System.Windows.Forms.Control)p).Dock = DockStyle.None; }
            base.OnLayout(levent);
            Rectangle area = DisplayRectangle;
            // As in DevExpress, the panel's container fills it below its caption, whatever its designer's location, size and anchors.
            ControlContainer container = ControlContainer;
            if (container != null) container.SetBounds(area.Left, caption.Bottom, area.Width, Math.Max(0, area.Bottom - caption.Bottom));
            int total = 0, top = area.Top;
            foreach (DockPanel p in panels) total += Math.Max(1, p.Height);
            for (int i = 0; i < panels.Count; i++)
            {
                int height = i == panels.Count - 1 ? area.Bottom - top : area.Height * Math.Max(1, panels[i].Height) / total;
                panels[i].SetBounds(area.Left, top, area.Width, height);
                top += height;
            }
        }
    }

    public class DockPanelCollection : CollectionBase
    {
        internal event EventHandler Changed;
        public DockPanel this[int index] { get { return (DockPanel)List[index]; } }
        public int Add(DockPanel panel) { int i = List.Add(panel); Changed?.Invoke(this, EventArgs.Empty); return i; }
        public void AddRange(DockPanel[] panels) { foreach (DockPanel p in panels) List.Add(p); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class AutoHideContainerCollection : CollectionBase
    {
        public void AddRange(AutoHideContainer[] containers) { foreach (AutoHideContainer c in containers) List.Add(c); }
    }

    public class ControlCollectionNames : CollectionBase
    {
        public void AddRange(string[] names) { foreach (string n in names) List.Add(n); }
    }

    /// <summary>Puts the root panels on Form, outside the form's other docked controls.</summary>
    public class DockManager : Component, ISupportInitialize
    {
        private ContainerControl form;
        public DockManager() { RootPanels.Changed += (s, e) => Attach(); }
        public DockManager(IContainer container) : this() { container?.Add(this); }
        public DockPanelCollection RootPanels { get; } = new DockPanelCollection();
        public DockPanelCollection HiddenPanels { get; } = new DockPanelCollection();
        public AutoHideContainerCollection AutoHideContainers { get; } = new AutoHideContainerCollection();
        public ControlCollectionNames TopZIndexControls { get; } = new ControlCollectionNames();
        public ContainerControl Form
        {
            get { return form; }
            set
            {
                form = value;
                if (form == null) return;
                Attach();
                form.HandleCreated += (s, e) => Attach();
            }
        }
        public DockPanel AddPanel(DockingStyle dock)
        {
            DockPanel panel = new DockPanel { Dock = dock };
            RootPanels.Add(panel);
            return panel;
        }
        /// <summary>Docks a hidden or auto-hidden panel made Visible on Form as a root panel: at its strip's side, else beside
        /// its SavedParent when that is on the form, else at its SavedDock; at its OriginalSize, or its own size when that is empty.</summary>
        internal void Show(DockPanel panel)
        {
            AutoHideContainer strip = null;
            foreach (AutoHideContainer c in AutoHideContainers) if (c.Release(panel)) strip = c;
            DockPanel parent = panel.SavedParent;
            panel.Dock = strip != null ? (DockingStyle)Enum.Parse(typeof(DockingStyle), strip.Dock.ToString())
                : parent != null && parent.Parent == form && parent.Visible ? parent.Dock : panel.SavedDock;
            if (!panel.OriginalSize.IsEmpty) panel.Size = panel.OriginalSize;
            RootPanels.Add(panel);
        }
        /// <summary>Root panels are docked before the other controls (after the auto-hide strips and those named in TopZIndexControls); a Fill panel after them all.</summary>
        private void Attach()
        {
            if (form == null) return;
            foreach (DockPanel panel in HiddenPanels) panel.Manager = this;
            foreach (DockPanel panel in RootPanels)
            {
                if (panel.Parent != form) form.Controls.Add(panel);
                // A panel that fills the form is docked last, in what the others leave.
                form.Controls.SetChildIndex(panel, panel.Dock == DockingStyle.Fill ? 0 : form.Controls.Count - 1);
            }
            // An auto-hide strip's panel is docked through this manager when made Visible; the strip sits at the form's edge, outside the docked panels.
            foreach (AutoHideContainer c in AutoHideContainers)
            {
                if (c.HiddenPanel != null) c.HiddenPanel.Manager = this;
                if (c.Parent == form) form.Controls.SetChildIndex(c, form.Controls.Count - 1);
            }
            System.Windows.Forms.Control[] controls = new System.Windows.Forms.Control[form.Controls.Count];
            form.Controls.CopyTo(controls, 0);
            foreach (System.Windows.Forms.Control c in controls)
                if (TopZIndexControls.Count > 0 && ((IList)TopZIndexControls).Contains(c.GetType().FullName)) form.Controls.SetChildIndex(c, form.Controls.Count - 1);
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { Attach(); }
    }
}

namespace DevExpress.XtraBars.Docking.Helpers { internal class NamespaceAnchor { } }
