/*
 * Holds the app's global state as static fields shared by every activity: the chosen trick type,
 * the text to reveal, the language, the purchase flags and the loaded tutorials. Activities read
 * and write these fields directly, so a value set on one screen is what the next screen sees.
 */
using System;
using System.Collections.Generic;

namespace MagodelVirtuale
{
    using System.Collections.Generic;

    using Android.Content;
    using Android.OS;

    using Xml2CSharp;
    using System.IO;

    public static class clVG
    {
        public enum LANGUAGE
        {
            ITA,
            ENG
        }

        public static bool CAMBIO_NOME = true;
        public static TIPO_MAGO TIPO = TIPO_MAGO.QRGOOGLE;
        public static string TESTO = "";
        public static LANGUAGE LINGUA = LANGUAGE.ITA;
        public static string PATH_METODI = "mago_";
        public static string PATH_LINGUA = "ita.xml";
       
        public static string FILE_DEMO = "system_ddd";
        public static bool PROVA_ACQUISTO = false;  
        public static bool ACQUISTATO=false;
        public static readonly string KEYAPI = "YOUR_GOOGLE_PLAY_LICENSE_KEY";
        
        public static List<Tutorial> TUTORIALS = new List<Tutorial>();

        /// <summary>
        /// Maps LINGUA to its XML file name; call it after changing LINGUA, because nothing else
        /// updates PATH_LINGUA.
        /// </summary>
        public static void InitLingue()
        {
            switch(LINGUA)
            {
                case LANGUAGE.ITA:
                    PATH_LINGUA = "ita.xml";
                    break;
                case LANGUAGE.ENG:
                    PATH_LINGUA = "eng.xml";
                    break;

            }
        }

        public static void SaveText(string text, string filename)
        {
            string folderPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            string filePath = System.IO.Path.Combine(folderPath, filename);

            File.WriteAllText(filePath, text);
        }

        /// <summary>
        /// Reads back a file written by SaveText from the same personal folder; File.ReadAllText
        /// throws if the file does not exist.
        /// </summary>
        public static string LoadText(string filename)
        {
            string folderPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            string filePath = System.IO.Path.Combine(folderPath, filename);

            return File.ReadAllText(filePath);
        }
    }
}
