// EditorNode: what a node of the template tree stands for (a folder or a document file) and, once
// opened, the editor that shows the document.
namespace DocumentEditor
{
    public sealed class EditorNode
    {
        public string Name { get; set; }
        public string Path { get; set; }
        public bool IsCartella { get; set; }
        public bool IsEditable { get; set; }
        public DocumentEditorPanel CtrlTextEditor { get; set; }
    }
}
