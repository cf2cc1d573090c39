namespace A
{
    /// <summary>
    /// The titled panel under its hashed name, as the designer code writes it.
    /// </summary>
    public class c4b53ae7019b14a993908db4e7a01b146 : App.Panels.TitledPanel
    {
        public c4b53ae7019b14a993908db4e7a01b146(System.ComponentModel.IContainer container) : base(container)
        {
        }
    }
}
