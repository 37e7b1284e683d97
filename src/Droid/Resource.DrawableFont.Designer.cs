#pragma warning disable 1591

namespace ralvetor.Droid
{
	public partial class Resource {
		public partial class Drawable {
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public partial class Font {
			
			public const int FiraSansCondensed_BlackItalic = 2131296265;
			
			public const int FiraSansCondensed_BoldItalic = 2131296266;
			
			public const int FiraSansCondensed_Italic = 2131296267;
			
			public const int FiraSansCondensed_Medium = 2131296268;
			
			public const int FiraSansCondensed_Regular = 2131296269;
			
			public const int FiraSansCondensed_SemiBoldItalic = 2131296270;
			
			public const int FiraSansExtraCondensed_MediumItalic = 2131296271;
			
			public const int FiraSansExtraCondensed_Regular = 2131296272;
			
			public const int FiraSansExtraCondensed_SemiBoldItalic = 2131296273;
			
			public const int FiraSans_BlackItalic = 2131296256;
			
			public const int FiraSans_Bold = 2131296257;
			
			public const int FiraSans_BoldItalic = 2131296258;
			
			public const int FiraSans_Italic = 2131296259;
			
			public const int FiraSans_LightItalic = 2131296260;
			
			public const int FiraSans_Medium = 2131296261;
			
			public const int FiraSans_MediumItalic = 2131296262;
			
			public const int FiraSans_Regular = 2131296263;
			
			public const int FiraSans_Thin = 2131296264;
			
			public const int laca = 2131296274;
			
			public const int lacasans_regular = 2131296276;
			
			public const int laca_blackitalic = 2131296275;
			
			public const int merriweather = 2131296277;
			
			public const int merriweather_light = 2131296278;
			
			public const int merriweather_regular = 2131296279;
			
			public const int roboto = 2131296280;
			
			public const int RobotoCondensed_Bold = 2131296287;
			
			public const int RobotoCondensed_BoldItalic = 2131296288;
			
			public const int RobotoCondensed_Italic = 2131296289;
			
			public const int roboto_black = 2131296281;
			
			public const int roboto_bold = 2131296282;
			
			public const int roboto_condensed_regular = 2131296283;
			
			public const int roboto_light = 2131296284;
			
			public const int roboto_medium = 2131296285;
			
			public const int roboto_regular = 2131296286;
			
			public const int segoemdl2 = 2131296291;
			
			public const int segoe_mdl2 = 2131296290;
			
			static Font() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Font() {
			}
		}
	}
}
#pragma warning restore 1591
