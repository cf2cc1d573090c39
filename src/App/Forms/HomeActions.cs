namespace App.Forms
{
    /// <summary>
    /// What the links of the home screen's right column do: the licence menu's help, forum, video,
    /// update and services actions (tutorial tiles use its VideoTutorialLink), plus AmiCus.
    /// </summary>
    public interface HomeActions : Storage.ILicenseMenu
    {
        void AmiCus();
    }
}
