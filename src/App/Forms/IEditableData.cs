/*
 * Contract for an editor that takes an object, commits, rolls back, validates, redoes, and signals
 * changes through ModifiedData.
 */
using System;

namespace App.Forms
{
    public interface IEditableData
    {
        event EventHandler<DataModifiedEventArgs> ModifiedData;
        void SetData(object obj);
        void Commit();
        void Rollback();
        bool ValidateData();

        void Redo();
    }
}
