/*
 * Creates and discards one instance of each listed type, so their assemblies load and constructors
 * run when Load is called.
 */
using Ac.WpfControls;
using DorreTro.Wpf.Controls;
using DorreTro.Wpf.Extensions;
using DorreTro.Wpf.Styles;
using DorreTro.HelpWindow.ToolTipModlessWindow;
using DorreTro.TreeListViewControl.TreeListViewCustom;
using DorreTro.Wpf.Common;
using Microsoft.Xaml.Behaviors.Media;

namespace DorreTro.Wpf.Preload;

public static class Preloader
{
    public static void Load()
    {
        // The namespace prefix is needed because two imported namespaces both define
        // WpfStylesPreload.
        new Extensions.WpfStylesPreload();
        new Styles.WpfStylesPreload();
        new Controls.Preload();
        new Common.Preload();
        new IntegerUpDown();
        new TextChangedBehavior();
        new HelpItem();
        new PlaySoundAction();
    }
}
