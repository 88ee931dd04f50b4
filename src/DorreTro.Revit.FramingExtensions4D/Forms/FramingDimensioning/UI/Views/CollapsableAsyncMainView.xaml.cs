/*
 * Hosts an AsyncMainViewModel in a window that switches between its measured width and a narrow
 * collapsed width. On source initialization the corners are set unrounded and the minimize and
 * maximize buttons are hidden. OnApplyTemplate hooks the template's btnCollapse button, whose
 * clicks swap the width, the arrow icon and the title. The first size change with a nonzero
 * previous width captures the expanded width, fixes it, and applies any collapse requested earlier
 * through SetStartAsCollapsed.
 */
using DorreTro.Wpf.Preload;
using DorreTro.Wpf.Styles.Controls;
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using DorreTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

namespace DorreTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

public partial class CollapsableAsyncMainView : Window
{
    /// <summary>
    /// Zero until the first qualifying size change; afterwards it is the width restored on expand.
    /// </summary>
    private double _widthOnStart;
    private double _widthCollapsed = 59;
    /// <summary>
    /// Set by SetStartAsCollapsed so that the collapse is applied again once the start width has
    /// been captured.
    /// </summary>
    private bool _startCollapsed;
    private string _title = string.Empty;


    [DllImport("dwmapi.dll")]
    private static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, ref DwmWindowCornerPreference data, int dataSize);
    private enum DwmWindowCornerPreference
    {
        DWMWCP_DEFAULT = 0,
        DWMWCP_DONOTROUND,
        DWMWCP_ROUND,
        DWMWCP_ROUNDSMALL
    }

    public CollapsableAsyncMainView(AsyncMainViewModel viewModel, string title = null)
    {
        _title = title;
        Preloader.Load();
        InitializeComponent();
        DataContext = viewModel;
        SizeChanged += OnWindowSizeChanged;
        this.SourceInitialized += OnSourceInitialized;
    }

    private void OnSourceInitialized(object sender, EventArgs e)
    {
        // Get the handle of the window
        IntPtr hwnd = new WindowInteropHelper(this).Handle;

        // Apply the rectangular corners
        SetWindowSharpCorners(hwnd);
    }

    private void SetWindowSharpCorners(IntPtr hwnd)
    {
        DwmWindowCornerPreference preference = DwmWindowCornerPreference.DWMWCP_DONOTROUND;
        // The enum value is passed by reference with a size of 4, matching its int backing type.
        DwmSetWindowAttribute(hwnd, 33, ref preference, 4);
    }

    private void OnCloseClick(object sender, RoutedEventArgs e)
    {
        var button = (FrameworkElement)sender;
        // The close button lives in the window template, so its TemplatedParent is this window.
        var parent = (Window)button.TemplatedParent;
        parent.Close();
    }

    protected void OnWindowSizeChanged(object sender, SizeChangedEventArgs e)
    {
        double newWidth = e.NewSize.Width;
        double previousWidth = e.PreviousSize.Width;

        // Size changes from a previous width of zero are skipped. For example, a change from 0 to
        // 400 followed by one from 400 to 420 stores 420.
        if (_widthOnStart == 0 && previousWidth != 0)
        {
            _widthOnStart = newWidth;
            // After this, only the height follows the content, so the width set here and by the
            // toggle stays in place.
            this.SizeToContent = SizeToContent.Height;
            this.Width = newWidth;
            if (_startCollapsed)
            {
                SetStartAsCollapsed();
                _startCollapsed = false;
            }
        }
    }

    public override void OnApplyTemplate()
    {
        var collapsedButton = GetTemplateChild("btnCollapse");

        if (collapsedButton is not null)
        {
            ((Button)collapsedButton).Click += btnCollapseClick;
        }
        base.OnApplyTemplate();
    }

    public void SetStartAsCollapsed()
    {
        _startCollapsed = true;
        var collapsedButton = GetTemplateChild("btnCollapse");
        this.Width = _widthCollapsed;
        if (collapsedButton is not null)
        {
            ((XamlImage)((Button)collapsedButton).Content).SetResourceReference(Control.TemplateProperty, "Icon_ArrowsRight");
        }
    }

    public bool IsCollapsed()
    {
        // Uses a tolerance of one unit, so a width of 59.4 counts as collapsed.
        return Math.Abs(this.Width - _widthCollapsed) < 1;
    }

    private void btnCollapseClick(object sender, RoutedEventArgs e)
    {
        // An exact match with the collapsed width means the next click expands; any other width
        // collapses.
        if (this.Width == _widthCollapsed)
        {
            this.Width = _widthOnStart;
            ((XamlImage)((Button)sender).Content).SetResourceReference(Control.TemplateProperty, "Icon_ArrowsLeft");
            this.Title = _title;
        }
        else
        {
            this.Width = _widthCollapsed;
            ((XamlImage)((Button)sender).Content).SetResourceReference(Control.TemplateProperty, "Icon_ArrowsRight");
            this.Title = "";
        }
    }

    protected override void OnSourceInitialized(EventArgs e)
    {
        // The base call raises SourceInitialized, so the corner handler runs before the buttons
        // are hidden.
        base.OnSourceInitialized(e);
        WindowExtensions.HideMinimizeAndMaximizeButtons(this);
    }
}
