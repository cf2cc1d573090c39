/*
 * Gets and sets a label, either as a string or through a PipeSerializer.
 */
namespace Storage
{
    public interface ILabeled
    {
        string GetLabel();

        void SetLabel(string label);

        void GetLabel(PipeSerializer serializer);

        void SetLabel(PipeSerializer serializer);
    }
}
