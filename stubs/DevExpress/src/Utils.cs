// Stand-in for DevExpress.Utils, DevExpress.Data and DevExpress.LookAndFeel: appearance and format
// settings kept as plain values; an appearance tells its owner when it changes so the owner can
// apply font and colours to the Windows Forms control underneath.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum DefaultBoolean { True, False, Default }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum ToolTipIconType { None }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseImage { get; set; }
    }

    /// <summary>Font and colours of a part of a control; Changed lets the owner apply them.</summary>
    public class AppearanceObject
    {
        private Font font;
        private Color foreColor = Color.Empty, backColor = Color.Empty;
        public event EventHandler Changed;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Font Font { get { return font; } set { font = value; Options.UseFont = value != null; OnChanged(); } }
        /// <summary>
        /// In this stub, setting ForeColor or BackColor leaves Options.UseForeColor and
        /// Options.UseBackColor unchanged. In DevExpress, assigning a colour sets the matching Use
        /// flag to true.
        /// </summary>
        public Color ForeColor { get { return foreColor; } set { foreColor = value; OnChanged(); } }
        public Color BackColor { get { return backColor; } set { backColor = value; OnChanged(); } }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public LinearGradientMode GradientMode { get; set; }
        public Image Image { get; set; }
        public void Reset() { font = null; foreColor = backColor = Color.Empty; OnChanged(); }
        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>How a value is turned into text: a .NET format string for the given kind.</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        /// <summary>
        /// FormatType is never read here, so FormatString applies even with FormatType.None. In
        /// DevExpress, None turns that formatting off.
        /// </summary>
        public string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (!string.IsNullOrEmpty(FormatString))
            {
                if (value is IFormattable f)
                {
                    string fmt = FormatString;
                    if (fmt.Contains("{")) return string.Format(fmt, value);
                    return f.ToString(fmt, CultureInfo.CurrentCulture);
                }
                if (FormatString.Contains("{")) return string.Format(FormatString, value);
            }
            return Convert.ToString(value);
        }
    }

    /// <summary>The images of an ImageCollection as a designer stores them.</summary>
    [Serializable]
    public class ImageCollectionStreamer
    {
        public System.Collections.Generic.List<Image> Images { get; } = new System.Collections.Generic.List<Image>();
    }

    /// <summary>A list of images that controls pick from by index.</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        private readonly System.Collections.Generic.List<Image> images = new System.Collections.Generic.List<Image>();
        public ImageCollectionStreamer ImageStream
        {
            get { ImageCollectionStreamer s = new ImageCollectionStreamer(); s.Images.AddRange(images); return s; }
            set { images.Clear(); if (value != null) images.AddRange(value.Images); }
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        /// <summary>The images' names, which the designer sets.</summary>
        public ImageCollectionImages Images { get { return new ImageCollectionImages(); } }
    }

    public class SuperToolTip { }
    public class SerializableAppearanceObject : AppearanceObject { }
    public class KeyShortcut
    {
        public KeyShortcut(System.Windows.Forms.Keys key) { Key = key; }
        public System.Windows.Forms.Keys Key { get; }
    }
    public class ToolTipController : Component { }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}

namespace DevExpress.Utils.Win { internal class NamespaceAnchor { } }

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    /// <summary>Kept as plain values: skins are not painted.</summary>
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public string SkinName { get; set; } = "";
        public LookAndFeelStyle Style { get; set; }
        public void SetSkinStyle(string skinName) { SkinName = skinName; }
    }
}

namespace DevExpress.Data
{
    /// <summary>Reads lists and row fields of any data source (DataTable, DataView, IList, IListSource).</summary>
    internal static class ListHelper
    {
        public static System.Collections.IList GetList(object dataSource)
        {
            if (dataSource == null) return null;
            if (dataSource is DataTable t) return t.DefaultView;
            if (dataSource is IListSource ls) return ls.GetList();
            return dataSource as System.Collections.IList;
        }
        public static object GetValue(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field)) return row;
            if (row is DataRowView drv) return drv.Row.Table.Columns.Contains(field) ? drv[field] : null;
            if (row is DataRow dr) return dr.Table.Columns.Contains(field) ? dr[field] : null;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(row).Find(field, true);
            return pd == null ? null : pd.GetValue(row);
        }
        public static void SetValue(object row, string field, object value)
        {
            if (row == null || string.IsNullOrEmpty(field)) return;
            if (row is DataRowView drv) { drv.Row[field] = value ?? DBNull.Value; return; }
            if (row is DataRow dr) { dr[field] = value ?? DBNull.Value; return; }
            PropertyDescriptor pd = TypeDescriptor.GetProperties(row).Find(field, true);
            if (pd != null && !pd.IsReadOnly) pd.SetValue(row, value == DBNull.Value ? null : value);
        }
        /// <summary>Key values match by value, so 1 (int) finds 1 (long) or "1".</summary>
        public static bool SameValue(object a, object b)
        {
            if (a == DBNull.Value) a = null;
            if (b == DBNull.Value) b = null;
            if (a == null || b == null) return a == null && b == null;
            return Equals(a, b) || Convert.ToString(a, CultureInfo.InvariantCulture) == Convert.ToString(b, CultureInfo.InvariantCulture);
        }
    }
}
