/*
 * Hosts a four-step wizard that edits a UnitaAbitativa for the CEI 64-8 performance assessment.
 * SetData clones the given unit and hands that one clone to all four step controls. InitSequences
 * builds the single step sequence that pairs each control with its header texts, data loader and
 * help file. Commit copies the edited clone back into the original. InitSequences must run before
 * ShowHelp, because ShowHelp reads currentSequence.
 */
using Praticus.UserControls.Wizard;

namespace Praticus.PrestazioniCEI648.Wizard
{
    public partial class CtrlWizardCEI648 : CtrlWizard
    {
        private CtrlCEI648Passo1 ctrlCEI648Passo1;
        private CtrlCEI648Passo3 ctrlCEI648Passo3;
        private CtrlCEI648Passo2 ctrlCEI648Passo2;
        private CtrlCEI648Passo4 ctrlCEI648Passo4;


        /// <summary>
        /// unitaAbitativa is the caller's object and is written only in Commit. unitaAbitativaClone
        /// is what the step controls edit, so changes stay off the original until Commit runs.
        /// </summary>
        private UnitaAbitativa unitaAbitativa = null;
        private UnitaAbitativa unitaAbitativaClone = null;
        public CtrlWizardCEI648()
        {
            InitializeComponent();

        }

        public void SetData(object obj)
        {
            // Input of any other type, null included, is ignored and leaves the previous data and
            // step index as they were.
            if (obj is UnitaAbitativa)
            {
                unitaAbitativa = obj as UnitaAbitativa;
                unitaAbitativaClone = unitaAbitativa.Clone() as UnitaAbitativa;
                // All four steps share the same clone reference, so edits made in an earlier step
                // are visible to later ones, such as the results step.
                ctrlCEI648Passo1.SetData(unitaAbitativaClone);
                ctrlCEI648Passo2.SetData(unitaAbitativaClone);
                ctrlCEI648Passo3.SetData(unitaAbitativaClone);
                ctrlCEI648Passo4.SetData(unitaAbitativaClone);
                // Resetting to index 0 means each new SetData reopens the wizard on the first
                // step.
                currentStepIndex = 0;
            }
        }

        /// <summary>
        /// Requires a prior SetData with a UnitaAbitativa, since until then unitaAbitativa is null.
        /// </summary>
        public void Commit()
        {
            unitaAbitativa.Copy(unitaAbitativaClone);
        }

        /// <summary>
        /// The array order is the navigation order: Vani (Passo1), DattagliUA (Passo2), Domotica
        /// (Passo3), Risultati (Passo4). Only one sequence is added, and it is also made current,
        /// starting at index 0.
        /// </summary>
        public override void InitSequences()
        {
            wizardSequences = new System.Collections.Generic.List<WizardStep[]>();
            WizardStep[] l1 = new WizardStep[]
            {
                NewStepVani(),
                NewStepDattagliUA(),
                NewStepDomotica(),
                NewStepRisultati()
                
			};
            wizardSequences.Add(l1);
            currentSequence = l1;
            currentStepIndex = 0;
        }

        public void ShowHelp()
        {
            // The bounds check skips help when the index is outside the sequence; for example,
            // index 4 on the four-step list does nothing.
            if (currentStepIndex >= 0 && currentStepIndex < currentSequence.Length)
                Praticus.Biz.Utilities.ShowHelp(currentSequence[currentStepIndex].HelpFile);
        }

        /// <summary>
        /// Each NewStep method binds one step control to its header, caption and help file, and
        /// wraps that control's LoadData as the step's DataLoader.
        /// </summary>
        private WizardStep NewStepDomotica()
        {
            return new WizardStep
            {
                Intestazione = "Dotazioni domotiche",
                Didascalia = "Componenti domotiche dell'unità abitativa",
                Ctrl = ctrlCEI648Passo3,
                CtrlLoadData = new DataLoader(ctrlCEI648Passo3.LoadData),
                HelpFile = Resources.HelpFiles.CtrlCEI648Passo3,
            };
        }

        private WizardStep NewStepDattagliUA()
        {
            return new WizardStep
            {
                Intestazione = "Dettagli e dotazioni unità abitativa",
                Didascalia = "Componenti generali dell'unità abitativa",
                Ctrl = ctrlCEI648Passo2,
                CtrlLoadData = new DataLoader(ctrlCEI648Passo2.LoadData),
                HelpFile = Resources.HelpFiles.CtrlCEI648Passo2,
            };
        }

        private WizardStep NewStepVani()
        {
            return new WizardStep
            {
                Intestazione = "Dettagli ambienti",
                Didascalia = "Ambienti componenti l'unità abitativa",
                Ctrl = ctrlCEI648Passo1,
                CtrlLoadData = new DataLoader(ctrlCEI648Passo1.LoadData),
                HelpFile = Resources.HelpFiles.CtrlCEI648Passo1,
            };
        }

        private WizardStep NewStepRisultati()
        {
            return new WizardStep
            {
                Intestazione = "Livello prestazionale raggiunto dall'impianto",
                Didascalia = "Prestazioni raggiunte dalla configurazione",
                Ctrl = ctrlCEI648Passo4,
                CtrlLoadData = new DataLoader(ctrlCEI648Passo4.LoadData),
                HelpFile = Resources.HelpFiles.CtrlCEI648Passo4,
            };
        }

        /// <summary>
        /// Help requests raised on the control open the help file of whichever step is current.
        /// </summary>
        private void CtrlWizardCEI648_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        => ShowHelp();
    }
}
