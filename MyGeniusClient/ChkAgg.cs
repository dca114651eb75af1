/*
 * Runs the update check on a dedicated thread that loops forever: each pass sets
 * Program.m_NewVersion when CAggiornamenti reports a new package, then sleeps ten minutes; the
 * flag is never reset here.
 */
using System.Threading;

namespace MyGeniusClient
{
    class ChkAgg
    {
        Thread m_ContAgg;
        public ChkAgg()
        {
            m_ContAgg = new Thread(new ThreadStart(waiting));
            m_ContAgg.Name = "ControlloAgg";
        }

        public bool StartChkAgg()
        {
            // The thread is created once in the constructor; a call while it is running returns
            // false.
            if (!m_ContAgg.IsAlive)
            {
                m_ContAgg.Start();
                return true;
            }
            return false;
        }
        public void StopChkAgg()
        {
            if (m_ContAgg.IsAlive)
            {
                m_ContAgg.Abort();
            }
        }


        private void waiting()
        {
            CAggiornamenti Aggiornamenti = new CAggiornamenti();

            while (true)
            {
                if (Aggiornamenti.IsToUpdateSWBySingleFile())
                {
                    Program.m_NewVersion = true;
                }
                Thread.Sleep(600 * 1000);
            }
        }


    }
}
