/*
 * Reads a language code from a key=value config file, turns it into a culture name, and installs
 * that culture on the current thread and on the WinForms Application with fixed number separators.
 * ApplyLanguage then picks the default currency string in the given settings from the same code,
 * so reading, culture setup and currency run in that order. The static helpers later overwrite the
 * separators on the culture object the current thread holds. After ApplyLanguage that is the same
 * object CurrentCulture returns, so their changes show there too.
 */
namespace App.Forms;

using System.Globalization;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using AppSettings = Storage.AppSettings;

public sealed class CultureManager
{
    /// <summary>
    /// Holds it-IT until ApplyLanguage runs; afterwards it is the thread's culture object itself,
    /// not a copy.
    /// </summary>
    private CultureInfo currentCulture = new CultureInfo("it-IT");

    public void ApplyLanguage(Storage.ApplicationInfo appInfo, ApplicationSettings settings, string configFile)
    {
        // ReadLanguage must run first: it fills ApplicationLanguage, which the next lines pass to
        // CultureInfo.
        ReadLanguage(appInfo, configFile);
        Thread.CurrentThread.CurrentCulture = new CultureInfo(appInfo.ApplicationLanguage);
        Thread.CurrentThread.CurrentUICulture = new CultureInfo(appInfo.ApplicationLanguage);
        currentCulture = Thread.CurrentThread.CurrentCulture;
        // These overrides replace what the chosen culture would use, so de-DE, for example, still
        // formats numbers with a dot as decimal separator.
        currentCulture.NumberFormat.NumberDecimalSeparator = ".";
        currentCulture.NumberFormat.NumberGroupSeparator = " ";
        currentCulture.DateTimeFormat.LongTimePattern = "";
        Application.CurrentCulture = currentCulture;
        Thread.CurrentThread.CurrentUICulture = currentCulture;
        SetDefaultCurrency(appInfo, settings);
    }

    public CultureInfo CurrentCulture
    {
        get { return currentCulture; }
    }

    public void Initialize()
    {
    }

    private void SetDefaultCurrency(Storage.ApplicationInfo appInfo, ApplicationSettings settings)
    {
        // Compares the raw code read from the config, so only exact matches change the result;
        // every other code, including an unrecognised one, takes the last branch.
        if (appInfo.CyveliaApplicationLanguage == "ES")
        {
            settings.BaseParametriGenerali.ValutaDefault = "\u20AC";
        }
        else if (appInfo.CyveliaApplicationLanguage == "GB")
        {
            settings.BaseParametriGenerali.ValutaDefault = "\u00A3";
        }
        else if (appInfo.CyveliaApplicationLanguage == "FR")
        {
            settings.BaseParametriGenerali.ValutaDefault = "\u20AC";
        }
        else if (appInfo.CyveliaApplicationLanguage == "PTB")
        {
            settings.BaseParametriGenerali.ValutaDefault = "R$";
        }
        else if (appInfo.CyveliaApplicationLanguage == "DE")
        {
            settings.BaseParametriGenerali.ValutaDefault = "\u20AC";
        }
        else
        {
            settings.BaseParametriGenerali.ValutaDefault = "\u20AC";
        }
    }

    private void ReadLanguage(Storage.ApplicationInfo appInfo, string configFile)
    {
        string l_Culture = "it-IT";
        string l_CurLang = "IT";
        if (File.Exists(configFile))
        {
            // Legge il file di configurazione e cerca il parametro Language
            foreach (var l_Line in File.ReadAllLines(configFile))
            {
                // The first line whose trimmed key equals CurLang wins, and its value is trimmed
                // of spaces only. For "CurLang = PTB" this gives PTB, culture pt-BR and currency
                // R$.
                var l_Info = l_Line.Split('=');
                if (l_Info[0].Trim(' ') == "CurLang")
                {
                    l_CurLang = l_Info[1].Trim(' ');
                    break;
                }
            }

            switch (l_CurLang)
            {
                case "DE":
                    l_Culture = "de-DE";
                    break;
                case "EN":
                    l_Culture = "en-GB";
                    break;
                case "ES":
                    l_Culture = "es-ES";
                    break;
                case "FR":
                    l_Culture = "fr-FR";
                    break;
                case "PTB":
                    l_Culture = "pt-BR";
                    break;
                // Unknown codes fall back to the Italian culture, yet the raw code is still stored
                // below.
                default:
                    l_Culture = "it-IT";
                    break;
            }
        }

        //Tiene una variabile separata che serve per stabilire la valuta
        appInfo.CyveliaApplicationLanguage = l_CurLang;
        appInfo.ApplicationLanguage = l_Culture;
    }

    public static void ApplyNumberSeparators(AppSettings settings)
    {
        SetNumberSeparators(settings.SeparatoreMigliaia, settings.SeparatoreDecimali);
    }

    public static void SetNumberSeparators(string groupSeparator, string decimalSeparator)
    {
        CultureInfo l_Culture = Thread.CurrentThread.CurrentCulture;
        l_Culture.NumberFormat.NumberGroupSeparator = groupSeparator;
        l_Culture.NumberFormat.NumberDecimalSeparator = decimalSeparator;
    }

    public static void SetDefaultSeparators()
    {
        CultureInfo l_Culture = Thread.CurrentThread.CurrentCulture;
        l_Culture.NumberFormat.NumberDecimalSeparator = ".";
        l_Culture.NumberFormat.NumberGroupSeparator = " ";
    }
}
