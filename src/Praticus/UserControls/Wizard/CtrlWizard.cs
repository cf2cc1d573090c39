/*
 * Drives a multi-page wizard. A derived control fills wizardSequences and currentSequence with
 * WizardStep arrays, and the buttons move currentStepIndex through currentSequence. Each move runs
 * the step's save delegate; Next and Finish also validate first. UpdateCurrentControl then hides
 * the step controls of all sequences, shows the current one, sets the header texts, loads the
 * step's data and redraws a progress strip of up to 14 images. Finishing and cancelling are
 * reported to the owner only through the WizardCompleted and WizardCanceled events.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Praticus.UserControls.Wizard
{
    public partial class CtrlWizard : XtraUserControl
    {
        public delegate void WizardCompletedHandler(object sender, System.EventArgs e);
        public delegate void WizardCanceledHandler(object sender, System.EventArgs e);

        public event CtrlWizard.WizardCompletedHandler WizardCompleted;
        public event CtrlWizard.WizardCanceledHandler WizardCanceled;

        /// <summary>
        /// Filled in the constructor so that index i holds the designer label lblStep(i+1), letting
        /// the progress strip be addressed by position.
        /// </summary>
        private LabelControl[] lblStep = new LabelControl[14];
        protected List<WizardStep[]> wizardSequences = new List<WizardStep[]>();
        protected WizardStep[] currentSequence = null;
        /// <summary>
        /// Index into currentSequence; CurrentStep returns null once this reaches the array length.
        /// </summary>
        protected int currentStepIndex = 0;
        /// <summary>
        /// When true, Finish is enabled on every step instead of only the last one.
        /// </summary>
        protected bool isFineEnabled = false;

        public CtrlWizard()
        {
            InitializeComponent();

            lblStep[0] =  lblStep1;
            lblStep[1] =  lblStep2;
            lblStep[2] =  lblStep3;
            lblStep[3] =  lblStep4;
            lblStep[4] =  lblStep5;
            lblStep[5] =  lblStep6;
            lblStep[6] =  lblStep7;
            lblStep[7] =  lblStep8;
            lblStep[8] =  lblStep9;
            lblStep[9] =  lblStep10;
            lblStep[10] = lblStep11;
            lblStep[11] = lblStep12;
            lblStep[12] = lblStep13;
            lblStep[13] = lblStep14;
        }
        
        public string HelpFile
        { 
        
            get
            {
                string ret = string.Empty;
                if (CurrentStep != null)
                {
                    ret = CurrentStep.HelpFile;
                }
                return ret;
            }
        }
        
        /// <summary>
        /// Without Alt held, returns false so a plain keystroke is not taken as a button mnemonic
        /// and stays with the focused step control.
        /// </summary>
        protected override bool ProcessDialogChar(char charCode)
        {
            if ((ModifierKeys & Keys.Alt) == Keys.None)
            {
                return false;
            }
            return base.ProcessDialogChar(charCode);
        }

        /// <summary>
        /// CurrentStep must be non-null here, since it is dereferenced. Controls of every sequence
        /// are hidden, not just the current one, so a control left visible by another sequence
        /// cannot remain on screen over the new step.
        /// </summary>
        public void UpdateCurrentControl()
        {
            this.btnPrecedente.Enabled  = (CurrentStep != FirstStep);
            this.btnSuccessivo.Enabled  = (CurrentStep != LastStep);
            this.btnFine.Enabled        = (isFineEnabled || CurrentStep == LastStep);

            foreach (WizardStep[] step in wizardSequences)
            {
                for (int i=0; i<step.Length; i++)
                    step[i].Ctrl.Visible = false;
            }

            CurrentStep.Ctrl.Visible = true;
            this.lblIntestazione.Text = CurrentStep.Intestazione;
            this.lblDidascalia.Text = CurrentStep.Didascalia;
            pnlTop.Refresh();

            CurrentStep.CtrlLoadData();             // carico i dati del controllo Step
            UpdateStepProgressImg();
        }

        private void OnWizardCompleted(System.EventArgs e)
        {
            // Copying the delegate to a local means a handler removed after the null check cannot
            // cause a null call; listeners always receive a null sender.
            WizardCompletedHandler wizardCompletedEvent = this.WizardCompleted;
            if (wizardCompletedEvent != null)
            {
                wizardCompletedEvent(null, e);
            }
        }

        private void OnWizardCanceled(System.EventArgs e)
        {
            WizardCanceledHandler wizardCanceledEvent = this.WizardCanceled;
            if (wizardCanceledEvent != null)
            {
                wizardCanceledEvent(null, e);
            }
        }

        public virtual void InitSequences()
        {

        }
        /// <summary>
        /// Right-aligns the strip. With 4 steps, FirstStepProgressImgVisible is 14 - 4 = 10, so
        /// labels 10 to 13 show; at currentStepIndex 2, ixLastActive is 12, so labels 10 and 11 get
        /// StepOld, 12 gets StepOn and 13 gets StepOff.
        /// </summary>
        private void UpdateStepProgressImg()
        {
            int ixLastActive  = this.FirstStepProgressImgVisible + this.currentStepIndex;
            // Sizes the panel to one label width per step in the sequence.
            this.pnlStep.Width = this.lblStep1.Width * this.currentSequence.Length;

            for  (int i=0; i < this.lblStep.Length; i++)
                lblStep[i].Visible = (i >= this.FirstStepProgressImgVisible);


            for (int i = this.FirstStepProgressImgVisible; i< ixLastActive; i++)
                this.lblStep[i].Appearance.Image = ResWizard.StepOld;

            lblStep[ixLastActive].Appearance.Image = ResWizard.StepOn;

            for (int i = ixLastActive + 1; i < this.lblStep.Length; i++)
                this.lblStep[i].Appearance.Image = ResWizard.StepOff;
        }

        /// <summary>
        /// Null when no sequence is set or the index is past its end.
        /// </summary>
        private WizardStep CurrentStep
        {
            get
            {
                WizardStep ret = null;
                if (currentSequence != null)
                {
                    if (currentStepIndex < currentSequence.Length)
                    {
                        ret = currentSequence[currentStepIndex];
                    }
                }
                return ret;
            }
        }

        /// <summary>
        /// Null when currentSequence is null.
        /// </summary>
        private WizardStep FirstStep
        {
            get
            {
                WizardStep ret = null;
                if (currentSequence != null)
                {
                    ret = currentSequence[0];
                }
                return ret;
            }
        }

        /// <summary>
        /// Null when currentSequence is null.
        /// </summary>
        private WizardStep LastStep
        {
            get
            {
                WizardStep ret = null;
                if (currentSequence != null)
                {
                    ret = currentSequence[currentSequence.Length - 1];
                }
                return ret;
            }
        }

        /// <summary>
        /// Index of the first shown progress label; the labels before it are hidden. With no
        /// sequence set it is 13, leaving only the last label visible.
        /// </summary>
        private int FirstStepProgressImgVisible
        {
            get
            {
                int ret = lblStep.Length - 1;
                if (currentSequence != null)
                {
                    ret = lblStep.Length - currentSequence.Length;
                }
                return ret;
            }
        }

        /// <summary>
        /// Moving forward requires the step control to implement IWizardControl and pass
        /// ValidateData; otherwise the click does nothing. Data is saved before the index moves, so
        /// the save applies to the step being left.
        /// </summary>
        private void btnSuccessivo_Click(object sender, EventArgs e)
        {
            // Se prima valido il controllo se valido mostro il successivo
            if (CurrentStep != null)
            {
                if (CurrentStep != LastStep)
                {
                    IWizardControl sctrl = CurrentStep.Ctrl as IWizardControl;

                    if (sctrl != null)
                    {
                        if (sctrl.ValidateData())
                        {
                            CurrentStep.CtrlSaveData?.Invoke();

                            this.currentStepIndex++;
                            this.UpdateCurrentControl();
                        }
                    }
                }


            }
        }


        /// <summary>
        /// Going back saves the current step without validating it, so data the user has only
        /// partly entered is kept.
        /// </summary>
        private void btnPrecedente_Click(object sender, EventArgs e)
        {
            if (CurrentStep != FirstStep)
            {
                this.CurrentStep.CtrlSaveData?.Invoke();

                this.currentStepIndex--;
                this.UpdateCurrentControl();
            }
        }

        /// <summary>
        /// Only raises WizardCanceled; nothing is saved and the step index stays where it is.
        /// </summary>
        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            OnWizardCanceled(new System.EventArgs());
        }

        /// <summary>
        /// Follows the same validate-then-save rule as Next, then raises WizardCompleted. A step
        /// whose control does not implement IWizardControl cannot complete the wizard.
        /// </summary>
        private void btnFine_Click(object sender, EventArgs e)
        {
            IWizardControl sctrl = CurrentStep.Ctrl as IWizardControl;
            if (sctrl != null)
            {
                if (sctrl.ValidateData())
                {
                    CurrentStep.CtrlSaveData?.Invoke();
                    OnWizardCompleted(new System.EventArgs());
                }
            }
        }

        
    }






}
