/*
 * Declares what a license menu host must provide: a notice built from a numeric value, title,
 * message and link; a stop action; account clicks at x and y coordinates; two read-only string
 * properties; and parameterless commands, plus one taking a link.
 */
namespace Storage
{
    public interface ILicenseMenu
    {
        void ShowNotice(double value, string title, string message, string link);

        void Stop();

        void SpostaLicenza();

        void KeyAccountClick(int x, int y);

        void Calcola();

        void Ricalcola();

        string ObjectDrawApplicazione
        {
            get;
        }

        string ObjectDrawPassword
        {
            get;
        }

        void WebTV();

        void BuildingACCAdemy();

        void AggiornaDaInternet();

        void ShowInfo();

        void Forum();

        void Help();

        void Friends();

        void VideoTutorial();

        void VideoTutorialLink(string link);

        void AltriServizi();
    }
}
