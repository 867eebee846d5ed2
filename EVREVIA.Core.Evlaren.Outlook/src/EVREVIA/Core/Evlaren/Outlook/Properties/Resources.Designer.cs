using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Resources;
using System.Runtime.CompilerServices;

namespace EVREVIA.Core.Evlaren.Outlook.Properties
{
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
	[DebuggerNonUserCode]
	[CompilerGenerated]
	internal class Resources
	{
		private static ResourceManager resourceMan;

		private static global::System.Globalization.CultureInfo resourceCulture;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new ResourceManager("EVREVIA.Core.Evlaren.Outlook.Properties.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture
		{
			get
			{
				return resourceCulture;
			}
			set
			{
				resourceCulture = value;
			}
		}

		internal static Bitmap arrowLeft_des => (Bitmap)ResourceManager.GetObject("arrowLeft_des", resourceCulture);

		internal static Bitmap arrowLeft_off => (Bitmap)ResourceManager.GetObject("arrowLeft_off", resourceCulture);

		internal static Bitmap arrowLeft_on => (Bitmap)ResourceManager.GetObject("arrowLeft_on", resourceCulture);

		internal static Bitmap arrowRight_des => (Bitmap)ResourceManager.GetObject("arrowRight_des", resourceCulture);

		internal static Bitmap arrowRight_off => (Bitmap)ResourceManager.GetObject("arrowRight_off", resourceCulture);

		internal static Bitmap arrowRight_on => (Bitmap)ResourceManager.GetObject("arrowRight_on", resourceCulture);

		internal static Bitmap arrowRow_off => (Bitmap)ResourceManager.GetObject("arrowRow_off", resourceCulture);

		internal static Bitmap arrowRow_on => (Bitmap)ResourceManager.GetObject("arrowRow_on", resourceCulture);

		internal static Bitmap Attention_32px => (Bitmap)ResourceManager.GetObject("Attention_32px", resourceCulture);

		internal static Bitmap backConfig => (Bitmap)ResourceManager.GetObject("backConfig", resourceCulture);

		internal static Bitmap backDetailModal => (Bitmap)ResourceManager.GetObject("backDetailModal", resourceCulture);

		internal static Bitmap backFrameIssues => (Bitmap)ResourceManager.GetObject("backFrameIssues", resourceCulture);

		internal static Bitmap backLabelForm_big => (Bitmap)ResourceManager.GetObject("backLabelForm_big", resourceCulture);

		internal static Bitmap backLabelForm_medium => (Bitmap)ResourceManager.GetObject("backLabelForm_medium", resourceCulture);

		internal static Bitmap backLabelLogin => (Bitmap)ResourceManager.GetObject("backLabelLogin", resourceCulture);

		internal static Bitmap backLogin => (Bitmap)ResourceManager.GetObject("backLogin", resourceCulture);

		internal static Bitmap backTextForm_big => (Bitmap)ResourceManager.GetObject("backTextForm_big", resourceCulture);

		internal static Bitmap bt_addIssueRowProveedor => (Bitmap)ResourceManager.GetObject("bt_addIssueRowProveedor", resourceCulture);

		internal static Bitmap bt_addIssueRowVertical => (Bitmap)ResourceManager.GetObject("bt_addIssueRowVertical", resourceCulture);

		internal static Bitmap bt_Close_X => (Bitmap)ResourceManager.GetObject("bt_Close_X", resourceCulture);

		internal static Bitmap btAddGestion => (Bitmap)ResourceManager.GetObject("btAddGestion", resourceCulture);

		internal static Bitmap btAddIssueMini_off => (Bitmap)ResourceManager.GetObject("btAddIssueMini_off", resourceCulture);

		internal static Bitmap btBandeja_off => (Bitmap)ResourceManager.GetObject("btBandeja_off", resourceCulture);

		internal static Bitmap btClose => (Bitmap)ResourceManager.GetObject("btClose", resourceCulture);

		internal static Bitmap btCloseRed => (Bitmap)ResourceManager.GetObject("btCloseRed", resourceCulture);

		internal static Bitmap btConfig_off => (Bitmap)ResourceManager.GetObject("btConfig_off", resourceCulture);

		internal static Bitmap btEye_gray_off => (Bitmap)ResourceManager.GetObject("btEye_gray_off", resourceCulture);

		internal static Bitmap btEye_gray_on => (Bitmap)ResourceManager.GetObject("btEye_gray_on", resourceCulture);

		internal static Bitmap btEye_off => (Bitmap)ResourceManager.GetObject("btEye_off", resourceCulture);

		internal static Bitmap btEye_on => (Bitmap)ResourceManager.GetObject("btEye_on", resourceCulture);

		internal static Bitmap btGestionGray_off => (Bitmap)ResourceManager.GetObject("btGestionGray_off", resourceCulture);

		internal static Bitmap btGestionGray_on => (Bitmap)ResourceManager.GetObject("btGestionGray_on", resourceCulture);

		internal static Bitmap btGestionMini_off => (Bitmap)ResourceManager.GetObject("btGestionMini_off", resourceCulture);

		internal static Bitmap btGestionMini_on => (Bitmap)ResourceManager.GetObject("btGestionMini_on", resourceCulture);

		internal static Bitmap btHelp => (Bitmap)ResourceManager.GetObject("btHelp", resourceCulture);

		internal static Bitmap btLogOut_off => (Bitmap)ResourceManager.GetObject("btLogOut_off", resourceCulture);

		internal static Bitmap btNewIssueBig_off => (Bitmap)ResourceManager.GetObject("btNewIssueBig_off", resourceCulture);

		internal static Bitmap btRowGestion_off => (Bitmap)ResourceManager.GetObject("btRowGestion_off", resourceCulture);

		internal static Bitmap btRowMasInfo_off => (Bitmap)ResourceManager.GetObject("btRowMasInfo_off", resourceCulture);

		internal static Bitmap btRowNewIssue_off => (Bitmap)ResourceManager.GetObject("btRowNewIssue_off", resourceCulture);

		internal static Bitmap btSave => (Bitmap)ResourceManager.GetObject("btSave", resourceCulture);

		internal static Bitmap btSaveClose => (Bitmap)ResourceManager.GetObject("btSaveClose", resourceCulture);

		internal static Bitmap btSaveRed => (Bitmap)ResourceManager.GetObject("btSaveRed", resourceCulture);

		internal static Bitmap btTransparent => (Bitmap)ResourceManager.GetObject("btTransparent", resourceCulture);

		internal static Bitmap eye_icon_24px => (Bitmap)ResourceManager.GetObject("eye_icon_24px", resourceCulture);

		internal static Bitmap Grupo_32 => (Bitmap)ResourceManager.GetObject("Grupo_32", resourceCulture);

		internal static Bitmap icoHouseRow => (Bitmap)ResourceManager.GetObject("icoHouseRow", resourceCulture);

		internal static Bitmap icoMailRow => (Bitmap)ResourceManager.GetObject("icoMailRow", resourceCulture);

		internal static Bitmap iconoTC => (Bitmap)ResourceManager.GetObject("iconoTC", resourceCulture);

		internal static Bitmap iconUserNotRegistered => (Bitmap)ResourceManager.GetObject("iconUserNotRegistered", resourceCulture);

		internal static Bitmap iconUserRegistered => (Bitmap)ResourceManager.GetObject("iconUserRegistered", resourceCulture);

		internal static Bitmap icoPropertyRow => (Bitmap)ResourceManager.GetObject("icoPropertyRow", resourceCulture);

		internal static Bitmap icoRowProveedor => (Bitmap)ResourceManager.GetObject("icoRowProveedor", resourceCulture);

		internal static Bitmap icoTCRibbon => (Bitmap)ResourceManager.GetObject("icoTCRibbon", resourceCulture);

		internal static Bitmap icoVerticalRow => (Bitmap)ResourceManager.GetObject("icoVerticalRow", resourceCulture);

		internal static Bitmap lineDivider_389px => (Bitmap)ResourceManager.GetObject("lineDivider_389px", resourceCulture);

		internal static Bitmap loading => (Bitmap)ResourceManager.GetObject("loading", resourceCulture);

		internal static Bitmap loadingGray => (Bitmap)ResourceManager.GetObject("loadingGray", resourceCulture);

		internal static Bitmap loadingGRay_small => (Bitmap)ResourceManager.GetObject("loadingGRay_small", resourceCulture);

		internal static Bitmap loadingRed => (Bitmap)ResourceManager.GetObject("loadingRed", resourceCulture);

		internal static Bitmap logoTuComunidad_mini => (Bitmap)ResourceManager.GetObject("logoTuComunidad_mini", resourceCulture);

		internal static Bitmap pannelBackFrame_center => (Bitmap)ResourceManager.GetObject("pannelBackFrame_center", resourceCulture);

		internal static Bitmap pannelBackFrame_down => (Bitmap)ResourceManager.GetObject("pannelBackFrame_down", resourceCulture);

		internal static Bitmap pannelBackFrame_up => (Bitmap)ResourceManager.GetObject("pannelBackFrame_up", resourceCulture);

		internal static Bitmap pannelBackFrameButton_down => (Bitmap)ResourceManager.GetObject("pannelBackFrameButton_down", resourceCulture);

		internal static Bitmap pannelBackOulook_Center => (Bitmap)ResourceManager.GetObject("pannelBackOulook_Center", resourceCulture);

		internal static Bitmap pannelBackOulook_Down => (Bitmap)ResourceManager.GetObject("pannelBackOulook_Down", resourceCulture);

		internal static Bitmap pannelBackOulook_Up => (Bitmap)ResourceManager.GetObject("pannelBackOulook_Up", resourceCulture);

		internal static Bitmap rowBackProperty_center => (Bitmap)ResourceManager.GetObject("rowBackProperty_center", resourceCulture);

		internal static Bitmap rowBackProperty_left => (Bitmap)ResourceManager.GetObject("rowBackProperty_left", resourceCulture);

		internal static Bitmap rowBackProperty_right => (Bitmap)ResourceManager.GetObject("rowBackProperty_right", resourceCulture);

		internal static Bitmap toggle_off => (Bitmap)ResourceManager.GetObject("toggle_off", resourceCulture);

		internal static Bitmap toggle_off_des => (Bitmap)ResourceManager.GetObject("toggle_off_des", resourceCulture);

		internal static Bitmap toggle_on => (Bitmap)ResourceManager.GetObject("toggle_on", resourceCulture);

		internal static Bitmap toggle_on_des => (Bitmap)ResourceManager.GetObject("toggle_on_des", resourceCulture);

		internal static Bitmap Tucomunidad => (Bitmap)ResourceManager.GetObject("Tucomunidad", resourceCulture);

		internal Resources()
		{
		}
	}
}
