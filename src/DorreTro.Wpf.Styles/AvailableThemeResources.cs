/*
 * Holds one set of shared theme resources and a map from each theme type to its own resources; the
 * constructor fills the map with the light and dark sets.
 */
using System.Collections.Generic;
using System.Xaml;
using SysaTra.Controls;

namespace DorreTro.Wpf.Styles {
	internal class AvailableThemeResources {
		/// <summary>
		/// テーマ共通のリソース。
		/// </summary>
		public IThemeResources CommonResources { get; set; }

		/// <summary>
		/// テーマ別リソース。
		/// </summary>
		public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = new Dictionary<ThemeType, IThemeResources>();

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public AvailableThemeResources() {
			this.CommonResources = new CommonTheme();
			// Add throws on a repeated key, so each theme type can be registered only once here.
			this.ThemesResources.Add(ThemeType.Light, new LightTheme());
			this.ThemesResources.Add(ThemeType.Dark, new DarkTheme());
		}
	}
}
