// What the app does, driven through the phone stand-in as the launcher drives it.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using MagodelVirtuale;
using Xamarin.InAppBilling;
using Xunit;
using ZXing;
using ZXing.Common;
using ZXing.QrCode;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MagodelVirtuale.Tests;

/// <summary>
/// Drives the app screen by screen through Host, which keeps the activity stack, dialogs, toasts,
/// saved contacts and opened links, while clVG and PlayStore hold the chosen trick, secret text,
/// language and purchase state. Each test starts from MainActivity in Italian with the QRGOOGLE
/// trick, then taps buttons, list items and dialog choices and checks which screen is on top and
/// what it shows. Many tests skip ahead by setting clVG fields and opening a later screen directly.
/// Every test shares this static state, so tests run one at a time.
/// </summary>
public class AppTests
{
    /// <summary>
    /// xUnit builds a new instance for every test, so this resets all shared static state first.
    /// The language must be set before InitLingue loads the lessons, and Host.Start comes last so
    /// the first screen reads the reset values.
    /// </summary>
    public AppTests()
    {
        clVG.LINGUA = clVG.LANGUAGE.ITA;
        clVG.InitLingue();
        clVG.TIPO = TIPO_MAGO.QRGOOGLE;
        clVG.TESTO = "";
        clVG.CAMBIO_NOME = true;
        clVG.ACQUISTATO = false;
        PlayStore.Products.Clear();
        PlayStore.Purchases.Clear();
        Host.Contacts.Clear();
        Host.Start(typeof(MainActivity).Assembly);
    }

    static T View<T>(int id) where T : View => Host.Top.FindViewById<T>(id);
    static string Text(int id) => View<TextView>(id).Text;
    static string S(int id) => Host.Top.GetString(id);
    /// <summary>
    /// Taps run in the order given, so one call can walk through several screens.
    /// </summary>
    static void Tap(params int[] ids) => Array.ForEach(ids, Host.Tap);
    static void Open(Type screen) => Host.Run(() => Host.Top.StartActivity(new Intent(Host.Top, screen)));

    /// <summary>
    /// Each row is built with a null convertView, so the adapter makes a new row view for each
    /// index. The show function picks out the value to compare from that row.
    /// </summary>
    static string[] Rows(Func<View, string> show)
    {
        var list = View<ListView>(Resource.Id.lvMetodi);
        return Enumerable.Range(0, list.Adapter.Count).Select(i => show(list.Adapter.GetView(i, null, list))).ToArray();
    }

    static string ReadQr(Bitmap bitmap)
    {
        // Keeps the lowest byte of each packed pixel as its gray level, which is the Gray8 layout
        // given to RGBLuminanceSource below.
        var gray = bitmap.Pixels.Select(p => (byte)(p & 0xFF)).ToArray();
        var source = new RGBLuminanceSource(gray, bitmap.Width, bitmap.Height, RGBLuminanceSource.BitmapFormat.Gray8);
        // A bitmap with no readable QR code makes the calling test fail rather than return text.
        return new QRCodeReader().decode(new BinaryBitmap(new HybridBinarizer(source))).Text;
    }

    [Fact]
    public void StartLoadsTheLessonsAndOpensStepOne()
    {
        // Nine lessons are loaded for Italian before any tap, and button1 opens the first step.
        Assert.IsType<MainActivity>(Host.Top);
        Assert.Equal(9, clVG.TUTORIALS.Count);
        Assert.Equal("Il trucco", clVG.TUTORIALS[0].Nome);
        Tap(Resource.Id.button1);
        Assert.IsType<frmPasso1_Maglietta>(Host.Top);
    }

    [Fact]
    public void EnglishLoadsTheEnglishLessons()
    {
        // InitLingue has to run again after the language changes, and the restart shows the
        // reloaded lesson names.
        clVG.LINGUA = clVG.LANGUAGE.ENG;
        clVG.InitLingue();
        Host.Start(typeof(MainActivity).Assembly);
        Assert.Equal("The trick", clVG.TUTORIALS[0].Nome);
    }

    [Fact]
    public void SavedTextLoadsBack()
    {
        // Saving and loading under the same name derived from FILE_DEMO must return the exact
        // text.
        clVG.SaveText("Il mio segreto", "test_" + clVG.FILE_DEMO);
        Assert.Equal("Il mio segreto", clVG.LoadText("test_" + clVG.FILE_DEMO));
    }

    [Fact]
    public void PickedShirtOpensItsMethodsLessons()
    {
        // Step one, the image choice, then btn3 picks QRSHIRT1 and sets its secret sentence. Its
        // third lesson row, index 2, names the shirt.
        Tap(Resource.Id.button1, Resource.Id.btn_chooseImmagine, Resource.Id.btn3);
        Assert.IsType<frmListDescrizione>(Host.Top);
        Assert.Equal(TIPO_MAGO.QRSHIRT1, clVG.TIPO);
        Assert.Equal("Ho scritto la risposta sulla maglietta.", clVG.TESTO);
        Assert.Equal("La maglietta", Rows(r => r.FindViewById<TextView>(Resource.Id.nome_metodoLess).Text)[2]);

        // Back returns to step one, and btn4 then picks the second shirt trick.
        Host.Back();
        Assert.IsType<frmPasso1_Maglietta>(Host.Top);
        Tap(Resource.Id.btn_chooseImmagine, Resource.Id.btn4);
        Assert.IsType<frmListDescrizione>(Host.Top);
        Assert.Equal(TIPO_MAGO.QRSHIRT2, clVG.TIPO);
    }

    [Fact]
    public void LookingAtTheShirtsOpensTheirShopPages()
    {
        // Looking at the shirts opens two different http view links. TIPO stays at the
        // constructor's value, so browsing the shirts never picks a trick.
        Tap(Resource.Id.button1, Resource.Id.btn_record, Resource.Id.btn1, Resource.Id.btn4);
        Assert.IsType<frmMagliette>(Host.Top);
        Assert.Equal(2, Host.Opened.Distinct().Count());
        Assert.All(Host.Opened, o => Assert.StartsWith(Intent.ActionView + " http://", o));
        Assert.Equal(TIPO_MAGO.QRGOOGLE, clVG.TIPO);
    }

    [Fact]
    public void EachMethodButtonSetsItsTrickAndOpensItsLessons()
    {
        Tap(Resource.Id.button1, Resource.Id.btn_chooseMetodo);
        var methods = new (int Button, TIPO_MAGO Tipo, string Testo)[]
        {
            (Resource.Id.button3, TIPO_MAGO.DICONOME, "Il tuo nome"),
            (Resource.Id.button7, TIPO_MAGO.FUTURO, "Il tuo futuro prevede che mi darai un bacio."),
            (Resource.Id.button6, TIPO_MAGO.QRGOOGLE, "GOOGLE"),
            (Resource.Id.button5, TIPO_MAGO.QRNOME, S(Resource.String.creainomi)),
        };
        // Back must clear TESTO to an empty string after every method, so each button is checked
        // from the same starting text.
        foreach (var method in methods)
        {
            Tap(method.Button);
            Assert.IsType<frmListDescrizione>(Host.Top);
            Assert.Equal((method.Tipo, method.Testo), (clVG.TIPO, clVG.TESTO));
            Host.Back();
            Assert.Equal("", clVG.TESTO);
        }
    }

    [Fact]
    public void TheListShowsTheMethodsLessonsInOrderAndOpensOne()
    {
        Tap(Resource.Id.button1, Resource.Id.btn_chooseMetodo, Resource.Id.button3);
        Assert.Equal(new[] { "Il trucco", "La preparazione", "Le lettere del nome", "Indovina il nome" },
            Rows(r => r.FindViewById<TextView>(Resource.Id.nome_metodoLess).Text));
        // Host's image views report their drawable as a resource name string, so names can be
        // compared directly.
        Assert.Equal(new[] { "img_Lezzione1", "img_Lezzione2", "img_Lezzione3", "img_Lezzione4" },
            Rows(r => r.FindViewById<ImageView>(Resource.Id.Image_Row).Drawable));

        // Index 3 is the fourth lesson, which opens its own description with a start button.
        Host.Item(Resource.Id.lvMetodi, 3);
        Assert.IsType<frmDescrizione>(Host.Top);
        Assert.Equal("Indovina il nome", Text(Resource.Id.lblTitle));
        Assert.Equal("img_nome2", View<ImageView>(Resource.Id.imgTutorial).Drawable);
        Assert.Equal("Inizia", Text(Resource.Id.btnContinue));

        Host.Back();
        // Reads the private ItemClick event field by reflection. Exactly one handler after going
        // back means returning to the list does not add a second click handler.
        var handlers = (Delegate)typeof(ListView).GetField("ItemClick", BindingFlags.Instance | BindingFlags.NonPublic)
            .GetValue(View<ListView>(Resource.Id.lvMetodi));
        Assert.Single(handlers.GetInvocationList());
    }

    [Fact]
    public void LessonButtonsGoToTheNextLessonAndToTheShirts()
    {
        Tap(Resource.Id.button1, Resource.Id.btn_chooseImmagine, Resource.Id.btn1);
        Host.Item(Resource.Id.lvMetodi, 0);
        Assert.Equal("Il trucco", Text(Resource.Id.lblTitle));
        // Two Continue taps move from lesson index 0 to the shirt lesson at index 2.
        Tap(Resource.Id.btnContinue, Resource.Id.btnContinue);
        Assert.Equal("La maglietta", Text(Resource.Id.lblTitle));
        Assert.StartsWith("Indossa", Text(Resource.Id.lblDescription));
        Assert.Equal("img_maglie3", View<ImageView>(Resource.Id.imgTutorial).Drawable);

        Tap(Resource.Id.btnContinue);
        Assert.IsType<frmMagliette>(Host.Top);
        Tap(Resource.Id.btn2);
        Assert.Single(Host.Opened);
        // Only one shop link opens here, and exactly two of the list and shirts screens remain on
        // the stack.
        Assert.Equal(2, Host.Stack.Count(a => a is frmListDescrizione || a is frmMagliette));
    }

    [Fact]
    public void ShirtTrickStartsWithoutBilling()
    {
        // QRSHIRT2 reaches the ready screen from its last lesson with no dialog, so shirt tricks
        // never check billing.
        Tap(Resource.Id.button1, Resource.Id.btn_chooseImmagine, Resource.Id.btn4);
        Host.Item(Resource.Id.lvMetodi, 3);
        Tap(Resource.Id.btnContinue);
        Assert.IsType<frmPasso3_Start>(Host.Top);
        Assert.Null(Host.TopDialog);
    }

    [Fact]
    public void UnpaidTrickStaysBehindThePurchase()
    {
        // A product exists but no purchase does, so Continue shows the connecting dialog and stays
        // on the description. ACQUISTATO stays false.
        PlayStore.Products.Add(new Product { ProductId = "premium" });
        Tap(Resource.Id.button1, Resource.Id.btn_chooseMetodo, Resource.Id.button6);
        Host.Item(Resource.Id.lvMetodi, 2);
        Tap(Resource.Id.btnContinue);
        Assert.IsType<frmDescrizione>(Host.Top);
        Assert.Equal(S(Resource.String.connecting), Assert.IsType<ProgressDialog>(Host.TopDialog).Message);
        Assert.DoesNotContain(Host.Stack, a => a is frmPasso3_Start);
        Assert.False(clVG.ACQUISTATO);
    }

    [Fact]
    public void OwnedPremiumOpensTheReadyScreen()
    {
        // With a purchase in place, static_fissaSup goes straight to the ready screen. The list is
        // removed from the stack and ACQUISTATO becomes true.
        PlayStore.Purchases.Add(new Purchase { ProductId = "premium" });
        Tap(Resource.Id.button1, Resource.Id.btn_chooseMetodo, Resource.Id.button6, Resource.Id.static_fissaSup);
        Assert.IsType<frmPasso3_Start>(Host.Top);
        Assert.DoesNotContain(Host.Stack, a => a is frmListDescrizione);
        Assert.True(clVG.ACQUISTATO);
    }

    [Fact]
    public void ReadyScreenWarnsBeforeTheReadingTricks()
    {
        // The reading trick shows a warning first. Cancel closes it and keeps the ready screen,
        // and only the got-it button goes on to frmIndovino.
        clVG.TIPO = TIPO_MAGO.QRSHIRT2;
        Open(typeof(frmPasso3_Start));
        Assert.Equal(S(Resource.String.lbl_letturaTesto), Text(Resource.Id.lbl_start));
        Tap(Resource.Id.btn_cambia_nome);
        Assert.Equal(S(Resource.String.main_mess_attention), Host.TopDialog.Title);
        Host.Press(S(Resource.String.btn_cancel));
        Assert.IsType<frmPasso3_Start>(Host.Top);
        Assert.Null(Host.TopDialog);
        Tap(Resource.Id.btn_cambia_nome);
        Host.Press(S(Resource.String.btn_gotIt));
        Assert.IsType<frmIndovino>(Host.Top);
    }

    [Fact]
    public void ReadyScreenChangesTheSecretTextAndClosesWhenItIsEmptied()
    {
        // With CAMBIO_NOME set and QRNOME chosen, the ready screen opens the rename screen at
        // once, filled with the current secret text.
        clVG.TIPO = TIPO_MAGO.QRNOME;
        clVG.TESTO = "Mario";
        Open(typeof(frmPasso3_Start));
        Assert.IsType<frmCambiaNome>(Host.Top);
        Assert.Equal("Mario", Text(Resource.Id.txt_cambiaNome));
        Host.Type(Resource.Id.txt_cambiaNome, "Luca");
        Tap(Resource.Id.btn_cambia_nome);
        Assert.IsType<frmPasso3_Start>(Host.Top);
        Assert.Equal("Luca", clVG.TESTO);
        Assert.Equal(S(Resource.String.lbl_bgtestoRisposta), Text(Resource.Id.lbl_start));
        Tap(Resource.Id.btn_cambia_nome);
        Assert.IsType<frmIndovino>(Host.Top);

        // Restarts and sets the flag again so the second pass begins like the first. Emptying the
        // text then goes back to MainActivity.
        Host.Start(typeof(MainActivity).Assembly);
        clVG.CAMBIO_NOME = true;
        Open(typeof(frmPasso3_Start));
        Host.Type(Resource.Id.txt_cambiaNome, "");
        Tap(Resource.Id.btn_cambia_nome);
        Assert.IsType<MainActivity>(Host.Top);
    }

    [Fact]
    public void FortuneTellerOpensTheAnswerAfterATouch()
    {
        clVG.TIPO = TIPO_MAGO.QRSHIRT1;
        Open(typeof(frmIndovino));
        // The page loads from the app's assets.
        Assert.Equal("file:///android_asset/gif.html", View<Android.Webkit.WebView>(Resource.Id.webView_prova).Url);
        Host.Touch(Resource.Id.webView_prova);
        Assert.IsType<ProgressDialog>(Host.TopDialog);

        // The answer screen appears only after a delay, so the test checks every 20 ms for up to 6
        // seconds. frmIndovino must be gone from the stack afterwards.
        var clock = System.Diagnostics.Stopwatch.StartNew();
        Activity top = null;
        while (clock.ElapsedMilliseconds < 6000 && !((top = Host.Top) is frmNome)) Thread.Sleep(20);
        Assert.IsType<frmNome>(top);
        Assert.DoesNotContain(Host.Stack, a => a is frmIndovino);
        Assert.Equal(S(Resource.String.qrscantext), Text(Resource.Id.textQRNome));
        Assert.Equal(ViewStates.Invisible, View<ImageView>(Resource.Id.imageView).Visibility);
    }

    [Fact]
    public void AnswerIsAQrCodeOfTheSecretTextThatATapReveals()
    {
        clVG.TESTO = "GOOGLE";
        Open(typeof(frmNome));
        var image = View<ImageView>(Resource.Id.imageView);
        // The QR code must decode to TESTO. Its plain text stays hidden until a tap, and a second
        // tap hides it again.
        Assert.Equal("GOOGLE", ReadQr(image.Bitmap));
        Assert.Equal(ViewStates.Invisible, View<TextView>(Resource.Id.textQRNome).Visibility);
        Tap(Resource.Id.imageView);
        Assert.Equal((ViewStates.Visible, "GOOGLE"), (View<TextView>(Resource.Id.textQRNome).Visibility, Text(Resource.Id.textQRNome)));
        Tap(Resource.Id.imageView);
        Assert.Equal(ViewStates.Invisible, View<TextView>(Resource.Id.textQRNome).Visibility);
        // The win button stays hidden for QRGOOGLE, the trick set in the constructor.
        Assert.Equal(ViewStates.Invisible, View<Button>(Resource.Id.btnVinto).Visibility);
    }

    [Fact]
    public void AnswerShowsTheChallengeOrTheBetButtons()
    {
        clVG.TIPO = TIPO_MAGO.FUTURO;
        clVG.TESTO = "Un bacio";
        Open(typeof(frmNome));
        // FUTURO gets its own label, and the QR code carries the future text.
        Assert.Equal(S(Resource.String.bacios), Text(Resource.Id.textView2));
        Assert.Equal("Un bacio", ReadQr(View<ImageView>(Resource.Id.imageView).Bitmap));

        clVG.TIPO = TIPO_MAGO.QRNOME;
        Open(typeof(frmNome));
        // QRNOME shows the save and win buttons along with the certificate label.
        Assert.All(new[] { Resource.Id.btnSalva, Resource.Id.btnVinto, Resource.Id.textNomeCertificato },
            id => Assert.Equal(ViewStates.Visible, View<View>(id).Visibility));
    }

    [Fact]
    public void BytesToBitmapDecodesAPng()
    {
        // The PNG is read from the test output folder and must decode to a single pixel.
        var png = File.ReadAllBytes(System.IO.Path.Combine(AppContext.BaseDirectory, "Resources/drawable/icona_mago.png"));
        var bitmap = frmNome.bytesToBitmap(png);
        Assert.Equal((1, 1), (bitmap.Width, bitmap.Height));
        // The unchecked cast is needed because 0xFFFFFFFF is a uint literal above int.MaxValue.
        Assert.Equal(unchecked((int)0xFFFFFFFF), bitmap.Pixels[0]);
    }

    /// <summary>
    /// Shared steps for the contact tests. Opens the QRNOME answer for Mario, types the number
    /// under the chosen button and confirms. The restart question must appear whether or not
    /// anything was saved.
    /// </summary>
    static void SaveNumber(int screenButton, string number)
    {
        clVG.TIPO = TIPO_MAGO.QRNOME;
        clVG.TESTO = "Mario";
        Open(typeof(frmNome));
        Tap(screenButton);
        Host.Type(Resource.Id.phone_numberText, number);
        Tap(Resource.Id.btnAgg);
        Assert.Equal(S(Resource.String.richiesta_riavvio), Host.TopDialog.Message);
    }

    [Fact]
    public void LostSavesTheNumberUnderTheMagiciansName()
    {
        // The lose button saves the contact under the nafy string alone and shows a toast naming
        // it. Yes returns to MainActivity.
        SaveNumber(Resource.Id.btnSalva, "3331234567");
        var nafy = S(Resource.String.nafy);
        Assert.Equal((nafy, "3331234567"), (Host.Contacts.Single().Name, Host.Contacts.Single().Phone));
        Assert.Equal(S(Resource.String.contatto_salvato) + ": " + nafy, Host.Toasts.Single());
        Host.Press(S(Resource.String.si));
        Assert.IsType<MainActivity>(Host.Top);
    }

    [Fact]
    public void WonSavesTheNumberUnderTheSecretName()
    {
        // The win button puts the secret text and a space before nafy. No goes on to frmVinto.
        SaveNumber(Resource.Id.btnVinto, "3337654321");
        Assert.Equal(("Mario " + S(Resource.String.nafy), "3337654321"), (Host.Contacts.Single().Name, Host.Contacts.Single().Phone));
        Host.Press(S(Resource.String.no));
        Assert.IsType<frmVinto>(Host.Top);
    }

    [Fact]
    public void NumberOfOneCharacterSavesNothing()
    {
        // A one-digit number saves no contact and shows no toast, though the restart question
        // still appears.
        SaveNumber(Resource.Id.btnSalva, "3");
        Assert.Empty(Host.Contacts);
        Assert.Empty(Host.Toasts);
    }
}
