#pragma warning disable 1591

namespace MagodelVirtuale
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource
	{
		static Resource()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		public static void UpdateIdValues()
		{
			global::Xamarin.InAppBilling.Resource.String.library_name = global::MagodelVirtuale.Resource.String.library_name;
			global::ZXing.Mobile.Resource.Id.contentFrame = global::MagodelVirtuale.Resource.Id.contentFrame;
			global::ZXing.Mobile.Resource.Layout.zxingscanneractivitylayout = global::MagodelVirtuale.Resource.Layout.zxingscanneractivitylayout;
			global::ZXing.Mobile.Resource.Layout.zxingscannerfragmentlayout = global::MagodelVirtuale.Resource.Layout.zxingscannerfragmentlayout;
		}
		
		public class Attribute
		{
			
			static Attribute()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute()
			{
			}
		}
		
		public class Color
		{
			
			// aapt resource value: 0x7f040001
			public const int theme_custom_background = 2131099649;
			
			// aapt resource value: 0x7f040002
			public const int theme_devicedefault_background = 2131099650;
			
			// aapt resource value: 0x7f040000
			public const int theme_notitlebar_background = 2131099648;
			
			static Color()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color()
			{
			}
		}
		
		public class Drawable
		{
			
			// aapt resource value: 0x7f020000
			public const int art_int = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int blue_button = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int dico_nome = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int dig1 = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int dig10 = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int dig11 = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int dig2 = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int dig3 = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int dig4 = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int dig5 = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int dig6 = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int dig7 = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public const int dig8 = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public const int dig9 = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public const int error = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public const int Giulia = 2130837519;
			
			// aapt resource value: 0x7f020010
			public const int green_button = 2130837520;
			
			// aapt resource value: 0x7f020011
			public const int i1 = 2130837521;
			
			// aapt resource value: 0x7f020012
			public const int i2 = 2130837522;
			
			// aapt resource value: 0x7f020013
			public const int i3 = 2130837523;
			
			// aapt resource value: 0x7f020014
			public const int i4 = 2130837524;
			
			// aapt resource value: 0x7f020015
			public const int i5 = 2130837525;
			
			// aapt resource value: 0x7f020016
			public const int Icon = 2130837526;
			
			// aapt resource value: 0x7f020017
			public const int icona_mago = 2130837527;
			
			// aapt resource value: 0x7f020018
			public const int img_all_1 = 2130837528;
			
			// aapt resource value: 0x7f020019
			public const int img_all_2 = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public const int img_futuro3 = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public const int img_Google3 = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public const int img_Maglia3 = 2130837532;
			
			// aapt resource value: 0x7f02001d
			public const int img_NN4 = 2130837533;
			
			// aapt resource value: 0x7f02001e
			public const int img_nome = 2130837534;
			
			// aapt resource value: 0x7f02001f
			public const int img_Nome3 = 2130837535;
			
			// aapt resource value: 0x7f020020
			public const int img_QRNome3 = 2130837536;
			
			// aapt resource value: 0x7f020021
			public const int Impronte_digitali = 2130837537;
			
			// aapt resource value: 0x7f020022
			public const int maglia1 = 2130837538;
			
			// aapt resource value: 0x7f020023
			public const int maglia2 = 2130837539;
			
			// aapt resource value: 0x7f020024
			public const int maglia3 = 2130837540;
			
			// aapt resource value: 0x7f020025
			public const int maglia4 = 2130837541;
			
			// aapt resource value: 0x7f020026
			public const int name = 2130837542;
			
			// aapt resource value: 0x7f020027
			public const int qr_google = 2130837543;
			
			// aapt resource value: 0x7f020028
			public const int qr_name = 2130837544;
			
			// aapt resource value: 0x7f020029
			public const int qr_shirt = 2130837545;
			
			// aapt resource value: 0x7f02002a
			public const int red_button = 2130837546;
			
			// aapt resource value: 0x7f02002b
			public const int start_ita = 2130837547;
			
			// aapt resource value: 0x7f02002c
			public const int start_mago = 2130837548;
			
			// aapt resource value: 0x7f02002d
			public const int img_Lezzione1 = 2130837549;
			
			// aapt resource value: 0x7f02002e
			public const int img_Lezzione2 = 2130837550;
			
			// aapt resource value: 0x7f02002f
			public const int img_Lezzione3 = 2130837551;
			
			// aapt resource value: 0x7f020030
			public const int img_Lezzione4 = 2130837552;
			
			// aapt resource value: 0x7f020031
			public const int img_Lezzione5 = 2130837553;
			
			// aapt resource value: 0x7f020032
			public const int img_QRNnome = 2130837554;
			
			// aapt resource value: 0x7f020033
			public const int img_futuro = 2130837555;
			
			// aapt resource value: 0x7f020034
			public const int img_google = 2130837556;
			
			// aapt resource value: 0x7f020035
			public const int img_maglia = 2130837557;
			
			// aapt resource value: 0x7f020036
			public const int img_maglie3 = 2130837558;
			
			// aapt resource value: 0x7f020037
			public const int img_nome2 = 2130837559;
			
			static Drawable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable()
			{
			}
		}
		
		public class Id
		{
			
			// aapt resource value: 0x7f070009
			public const int ListView_Metodi = 2131165193;
			
			// aapt resource value: 0x7f070032
			public const int TitoloDescr = 2131165234;
			
			// aapt resource value: 0x7f070036
			public const int btnContinua = 2131165238;
			
			// aapt resource value: 0x7f070031
			public const int btnDescrNext = 2131165233;
			
			// aapt resource value: 0x7f07001f
			public const int btnIlTuoNome = 2131165215;
			
			// aapt resource value: 0x7f07002c
			public const int btnIndovinato = 2131165228;
			
			// aapt resource value: 0x7f070022
			public const int btnName = 2131165218;
			
			// aapt resource value: 0x7f07001b
			public const int btnNo = 2131165211;
			
			// aapt resource value: 0x7f070021
			public const int btnQrGoogle = 2131165217;
			
			// aapt resource value: 0x7f070020
			public const int btnQrName = 2131165216;
			
			// aapt resource value: 0x7f070030
			public const int btnRiprova1 = 2131165232;
			
			// aapt resource value: 0x7f07002e
			public const int btnSbagliato = 2131165230;
			
			// aapt resource value: 0x7f07001d
			public const int btnScopri = 2131165213;
			
			// aapt resource value: 0x7f07000d
			public const int btnShirt1 = 2131165197;
			
			// aapt resource value: 0x7f07000f
			public const int btnShirt2 = 2131165199;
			
			// aapt resource value: 0x7f070011
			public const int btnShirt3 = 2131165201;
			
			// aapt resource value: 0x7f070013
			public const int btnShirt4 = 2131165203;
			
			// aapt resource value: 0x7f07001c
			public const int btnSi = 2131165212;
			
			// aapt resource value: 0x7f070002
			public const int btnStart = 2131165186;
			
			// aapt resource value: 0x7f07000b
			public const int btn_Start = 2131165195;
			
			// aapt resource value: 0x7f070017
			public const int btn_ita = 2131165207;
			
			// aapt resource value: 0x7f070007
			public const int buyButton = 2131165191;
			
			// aapt resource value: 0x7f070037
			public const int contentFrame = 2131165239;
			
			// aapt resource value: 0x7f070035
			public const int editTextVinto = 2131165237;
			
			// aapt resource value: 0x7f070004
			public const int edittext = 2131165188;
			
			// aapt resource value: 0x7f070033
			public const int imageDescr = 2131165235;
			
			// aapt resource value: 0x7f070029
			public const int imageQR = 2131165225;
			
			// aapt resource value: 0x7f070016
			public const int imageView1 = 2131165206;
			
			// aapt resource value: 0x7f070018
			public const int imgMetodo = 2131165208;
			
			// aapt resource value: 0x7f070023
			public const int linearLayout2 = 2131165219;
			
			// aapt resource value: 0x7f070025
			public const int lyClick = 2131165221;
			
			// aapt resource value: 0x7f07001e
			public const int lyMaglie = 2131165214;
			
			// aapt resource value: 0x7f070006
			public const int productSpinner = 2131165190;
			
			// aapt resource value: 0x7f070008
			public const int purchasedItemsList = 2131165192;
			
			// aapt resource value: 0x7f070005
			public const int relativeLayout1 = 2131165189;
			
			// aapt resource value: 0x7f07002d
			public const int space1 = 2131165229;
			
			// aapt resource value: 0x7f07000a
			public const int space2 = 2131165194;
			
			// aapt resource value: 0x7f070019
			public const int strNomeMetodo = 2131165209;
			
			// aapt resource value: 0x7f07001a
			public const int strSintesi = 2131165210;
			
			// aapt resource value: 0x7f07002b
			public const int textCorrettoSbagliato = 2131165227;
			
			// aapt resource value: 0x7f070034
			public const int textDescr = 2131165236;
			
			// aapt resource value: 0x7f070026
			public const int textIndovino = 2131165222;
			
			// aapt resource value: 0x7f07000e
			public const int textMaglia1 = 2131165198;
			
			// aapt resource value: 0x7f070010
			public const int textMaglia2 = 2131165200;
			
			// aapt resource value: 0x7f070014
			public const int textMaglia4 = 2131165204;
			
			// aapt resource value: 0x7f070001
			public const int textNome = 2131165185;
			
			// aapt resource value: 0x7f070028
			public const int textNomeIndovinato = 2131165224;
			
			// aapt resource value: 0x7f07002f
			public const int textPhonePerso = 2131165231;
			
			// aapt resource value: 0x7f07002a
			public const int textQR = 2131165226;
			
			// aapt resource value: 0x7f070024
			public const int textScommessa = 2131165220;
			
			// aapt resource value: 0x7f07000c
			public const int textTitolo = 2131165196;
			
			// aapt resource value: 0x7f070003
			public const int textView = 2131165187;
			
			// aapt resource value: 0x7f070000
			public const int textView1 = 2131165184;
			
			// aapt resource value: 0x7f070015
			public const int textView2 = 2131165205;
			
			// aapt resource value: 0x7f070012
			public const int textView4 = 2131165202;
			
			// aapt resource value: 0x7f070027
			public const int webLoadingIcon = 2131165223;
			
			// aapt resource value: 0x7f070038
			public const int Image_Row = 2131165240;
			
			// aapt resource value: 0x7f070039
			public const int btn1 = 2131165241;
			
			// aapt resource value: 0x7f07003a
			public const int btn2 = 2131165242;
			
			// aapt resource value: 0x7f07003b
			public const int btn3 = 2131165243;
			
			// aapt resource value: 0x7f07003c
			public const int btn4 = 2131165244;
			
			// aapt resource value: 0x7f07003d
			public const int btnAgg = 2131165245;
			
			// aapt resource value: 0x7f07003e
			public const int btnContinue = 2131165246;
			
			// aapt resource value: 0x7f07003f
			public const int btnSalva = 2131165247;
			
			// aapt resource value: 0x7f070040
			public const int btnVinto = 2131165248;
			
			// aapt resource value: 0x7f070041
			public const int btn_cambia_nome = 2131165249;
			
			// aapt resource value: 0x7f070042
			public const int btn_chooseImmagine = 2131165250;
			
			// aapt resource value: 0x7f070043
			public const int btn_chooseMetodo = 2131165251;
			
			// aapt resource value: 0x7f070044
			public const int btn_record = 2131165252;
			
			// aapt resource value: 0x7f070045
			public const int button1 = 2131165253;
			
			// aapt resource value: 0x7f070046
			public const int button3 = 2131165254;
			
			// aapt resource value: 0x7f070047
			public const int button5 = 2131165255;
			
			// aapt resource value: 0x7f070048
			public const int button6 = 2131165256;
			
			// aapt resource value: 0x7f070049
			public const int button7 = 2131165257;
			
			// aapt resource value: 0x7f07004a
			public const int imageView = 2131165258;
			
			// aapt resource value: 0x7f07004b
			public const int imgTutorial = 2131165259;
			
			// aapt resource value: 0x7f07004c
			public const int lblDescription = 2131165260;
			
			// aapt resource value: 0x7f07004d
			public const int lblTitle = 2131165261;
			
			// aapt resource value: 0x7f07004e
			public const int lbl_start = 2131165262;
			
			// aapt resource value: 0x7f07004f
			public const int lvMetodi = 2131165263;
			
			// aapt resource value: 0x7f070050
			public const int nome_metodoLess = 2131165264;
			
			// aapt resource value: 0x7f070051
			public const int phone_numberText = 2131165265;
			
			// aapt resource value: 0x7f070052
			public const int sintesi = 2131165266;
			
			// aapt resource value: 0x7f070053
			public const int static_fissaSup = 2131165267;
			
			// aapt resource value: 0x7f070054
			public const int textNomeCertificato = 2131165268;
			
			// aapt resource value: 0x7f070055
			public const int textQRNome = 2131165269;
			
			// aapt resource value: 0x7f070056
			public const int txt_cambiaNome = 2131165270;
			
			// aapt resource value: 0x7f070057
			public const int webView_prova = 2131165271;
			
			static Id()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id()
			{
			}
		}
		
		public class Layout
		{
			
			// aapt resource value: 0x7f030000
			public const int CambiaNome = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int inputDialog = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int lyBuy = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int lyListTutorial = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int lyMagliette = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int lyMain = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int lyMetodi_ListAdapter = 2130903046;
			
			// aapt resource value: 0x7f030007
			public const int lyPasso1_Maglietta = 2130903047;
			
			// aapt resource value: 0x7f030008
			public const int lyPasso2_Metodi = 2130903048;
			
			// aapt resource value: 0x7f030009
			public const int lyPasso3_Start = 2130903049;
			
			// aapt resource value: 0x7f03000a
			public const int lyPasso4_Indovino = 2130903050;
			
			// aapt resource value: 0x7f03000b
			public const int lyPasso5_Nome = 2130903051;
			
			// aapt resource value: 0x7f03000c
			public const int lyPerso = 2130903052;
			
			// aapt resource value: 0x7f03000d
			public const int lyPremessa = 2130903053;
			
			// aapt resource value: 0x7f03000e
			public const int lyTutorial = 2130903054;
			
			// aapt resource value: 0x7f03000f
			public const int lyVinto = 2130903055;
			
			// aapt resource value: 0x7f030010
			public const int zxingscanneractivitylayout = 2130903056;
			
			// aapt resource value: 0x7f030011
			public const int zxingscannerfragmentlayout = 2130903057;
			
			// aapt resource value: 0x7f030012
			public const int Metodi = 2130903058;
			
			// aapt resource value: 0x7f030013
			public const int NomeB2 = 2130903059;
			
			// aapt resource value: 0x7f030014
			public const int PassoMagglietta = 2130903060;
			
			// aapt resource value: 0x7f030015
			public const int ReadyStart = 2130903061;
			
			// aapt resource value: 0x7f030016
			public const int activity_gif = 2130903062;
			
			// aapt resource value: 0x7f030017
			public const int activity_main = 2130903063;
			
			// aapt resource value: 0x7f030018
			public const int cambioNome = 2130903064;
			
			// aapt resource value: 0x7f030019
			public const int core = 2130903065;
			
			// aapt resource value: 0x7f03001a
			public const int describe = 2130903066;
			
			// aapt resource value: 0x7f03001b
			public const int row_metodo = 2130903067;
			
			// aapt resource value: 0x7f03001c
			public const int salva_contatto = 2130903068;
			
			// aapt resource value: 0x7f03001d
			public const int salva_contatto_vinto = 2130903069;
			
			// aapt resource value: 0x7f03001e
			public const int start_magliette = 2130903070;
			
			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout()
			{
			}
		}
		
		public class String
		{
			
			// aapt resource value: 0x7f05000d
			public const int ApplicationName = 2130968589;
			
			// aapt resource value: 0x7f050024
			public const int Attenzione = 2130968612;
			
			// aapt resource value: 0x7f050003
			public const int Consapevole = 2130968579;
			
			// aapt resource value: 0x7f05001e
			public const int Continua = 2130968606;
			
			// aapt resource value: 0x7f050021
			public const int Corretto = 2130968609;
			
			// aapt resource value: 0x7f050018
			public const int CorrettoSbagliato = 2130968600;
			
			// aapt resource value: 0x7f050010
			public const int DialogText = 2130968592;
			
			// aapt resource value: 0x7f050015
			public const int FinishTest = 2130968597;
			
			// aapt resource value: 0x7f050013
			public const int FuturoText = 2130968595;
			
			// aapt resource value: 0x7f050011
			public const int IndovinoText = 2130968593;
			
			// aapt resource value: 0x7f05000c
			public const int Indovino_Pensare = 2130968588;
			
			// aapt resource value: 0x7f05001f
			public const int Inizia = 2130968607;
			
			// aapt resource value: 0x7f05000b
			public const int Main_Question2 = 2130968587;
			
			// aapt resource value: 0x7f05001c
			public const int No = 2130968604;
			
			// aapt resource value: 0x7f050016
			public const int NoQR = 2130968598;
			
			// aapt resource value: 0x7f050020
			public const int Nome = 2130968608;
			
			// aapt resource value: 0x7f050014
			public const int NomeTShirt = 2130968596;
			
			// aapt resource value: 0x7f050012
			public const int NomeText = 2130968594;
			
			// aapt resource value: 0x7f050006
			public const int Passo1Maglietta_Guarda = 2130968582;
			
			// aapt resource value: 0x7f050005
			public const int Passo1Maglietta_Quale = 2130968581;
			
			// aapt resource value: 0x7f050004
			public const int Passo1Maglietta_Titolo = 2130968580;
			
			// aapt resource value: 0x7f050009
			public const int Passo3Start_Accetti1 = 2130968585;
			
			// aapt resource value: 0x7f05000a
			public const int Passo3Start_Accetti2 = 2130968586;
			
			// aapt resource value: 0x7f050007
			public const int Passo3Start_Testo1 = 2130968583;
			
			// aapt resource value: 0x7f050008
			public const int Passo3Start_Testo2 = 2130968584;
			
			// aapt resource value: 0x7f050002
			public const int Premessa_Testo = 2130968578;
			
			// aapt resource value: 0x7f050001
			public const int Premessa_Titolo = 2130968577;
			
			// aapt resource value: 0x7f05002f
			public const int Premium = 2130968623;
			
			// aapt resource value: 0x7f050017
			public const int Rimangono = 2130968599;
			
			// aapt resource value: 0x7f050025
			public const int Riprova = 2130968613;
			
			// aapt resource value: 0x7f050022
			public const int Sbagliato = 2130968610;
			
			// aapt resource value: 0x7f05000f
			public const int ScegliMetodo = 2130968591;
			
			// aapt resource value: 0x7f05001d
			public const int Scopri = 2130968605;
			
			// aapt resource value: 0x7f05001b
			public const int Si = 2130968603;
			
			// aapt resource value: 0x7f05000e
			public const int SubTitle = 2130968590;
			
			// aapt resource value: 0x7f05001a
			public const int TextPerso = 2130968602;
			
			// aapt resource value: 0x7f050019
			public const int TextVinto = 2130968601;
			
			// aapt resource value: 0x7f050023
			public const int Tutorial = 2130968611;
			
			// aapt resource value: 0x7f050000
			public const int library_name = 2130968576;
			
			// aapt resource value: 0x7f05002b
			public const int textMaglia1 = 2130968619;
			
			// aapt resource value: 0x7f05002c
			public const int textMaglia2 = 2130968620;
			
			// aapt resource value: 0x7f05002d
			public const int textMaglia3 = 2130968621;
			
			// aapt resource value: 0x7f05002e
			public const int textMaglia4 = 2130968622;
			
			// aapt resource value: 0x7f050027
			public const int titoloMaglia1 = 2130968615;
			
			// aapt resource value: 0x7f050028
			public const int titoloMaglia2 = 2130968616;
			
			// aapt resource value: 0x7f050029
			public const int titoloMaglia3 = 2130968617;
			
			// aapt resource value: 0x7f05002a
			public const int titoloMaglia4 = 2130968618;
			
			// aapt resource value: 0x7f050026
			public const int titoloMaglie = 2130968614;
			
			// aapt resource value: 0x7f040030
			public const int bacios = 2130968624;
			
			// aapt resource value: 0x7f040031
			public const int btn_cancel = 2130968625;
			
			// aapt resource value: 0x7f040032
			public const int btn_gotIt = 2130968626;
			
			// aapt resource value: 0x7f040033
			public const int connecting = 2130968627;
			
			// aapt resource value: 0x7f040034
			public const int contatto_salvato = 2130968628;
			
			// aapt resource value: 0x7f040035
			public const int creainomi = 2130968629;
			
			// aapt resource value: 0x7f040036
			public const int lbl_bgtestoRisposta = 2130968630;
			
			// aapt resource value: 0x7f040037
			public const int lbl_letturaTesto = 2130968631;
			
			// aapt resource value: 0x7f040038
			public const int main_mess_attention = 2130968632;
			
			// aapt resource value: 0x7f040039
			public const int message_aspettoDigitazioneLettere = 2130968633;
			
			// aapt resource value: 0x7f04003a
			public const int nafy = 2130968634;
			
			// aapt resource value: 0x7f04003b
			public const int no = 2130968635;
			
			// aapt resource value: 0x7f04003c
			public const int qrscantext = 2130968636;
			
			// aapt resource value: 0x7f04003d
			public const int richiesta_riavvio = 2130968637;
			
			// aapt resource value: 0x7f04003e
			public const int si = 2130968638;
			
			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String()
			{
			}
		}
		
		public class Style
		{
			
			// aapt resource value: 0x7f060001
			public const int Theme_Custom = 2131034113;
			
			// aapt resource value: 0x7f060002
			public const int Theme_Custom1 = 2131034114;
			
			// aapt resource value: 0x7f060000
			public const int button_text = 2131034112;
			
			// aapt resource value: 0x7f060003
			public const int theme_tab = 2131034115;
			
			static Style()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style()
			{
			}
		}
	}
}
#pragma warning restore 1591
