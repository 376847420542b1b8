/*
 * Plays a chosen sound file when files change. Execute queues each file name and plays the sound
 * at once in test mode, or when batching is off and the count reaches CountBeforeExecute.
 * PurgeBatch plays it once for any names left in the queue. The queued names only decide whether
 * PurgeBatch plays.
 */
using System;
using System.Media;

namespace ShareWatcher
{
    public sealed class SWActionSound : SWAction
    {
        public string SoundToPlay = string.Empty;
        private string _Name;
        private string _Description;

        private void playSound()
        {
            ResetCountBeforeExecute();
            try
            {
                SoundPlayer S = new SoundPlayer(SoundToPlay);
                // Mono's Play loads the file on a pool thread, where a missing file is thrown past
                // this catch; loading first keeps the error here, as Windows' Play does.
                S.Load();
                // Play returns at once and the sound continues on another thread, so the queue
                // resets without waiting for playback.
                S.Play();
                ResetMessageQueue();
            }
            catch (Exception Exc)
            {
                RaiseError(IsTestExecute, "Error Playing Sound", Exc.Message, (Exc.InnerException != null ? Exc.InnerException.Message : string.Empty));
            }
        }

        public override void PurgeBatch()
        {
            if (ActionMessageQueue.Length > 0)
            {
                playSound();
            }
        }

        public override void Execute(ActionContent Content)
        {
            CountBeforeExecute_Counter += 1;
            ActionMessageQueue.Append(Content.FileName + Environment.NewLine);

            if (IsTestExecute || UseBatchOutput == false && CountBeforeExecute == CountBeforeExecute_Counter)
            {
                playSound();
            }
        }

        public override void Test()
        {
            IsTestExecute = true;

            // Empty content is enough here, since only the sound path matters and test mode plays
            // on the first call.
            ActionContent Content = new ActionContent();

            Execute(Content);
        }

        public override ActionType ActionType
        {
            get { return ActionType.Sound; }
            set { return; }
        }

        public override string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }


        public override string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
            }
        }

    }
}
