// Stand-in for UnityEngine.AsyncOperation: isDone/progress/completed. The frame driver calls the
// protected Poll hook once a frame until the operation is done; subclasses decide there (or
// anywhere else) when to call SetDone.
using System;

namespace UnityEngine
{
    public class AsyncOperation : YieldInstruction
    {
        bool m_Done;
        float m_Progress;
        Action<AsyncOperation> m_Completed;

        public AsyncOperation()
        {
            allowSceneActivation = true;
            FrameDriver.Track(this);
        }

        public bool isDone
        {
            get { return m_Done; }
        }

        public float progress
        {
            get { return m_Done ? 1f : m_Progress; }
        }

        public int priority { get; set; }

        public bool allowSceneActivation { get; set; }

        // Added after completion, the handler runs at once.
        public event Action<AsyncOperation> completed
        {
            add
            {
                if (m_Done)
                    value(this);
                else
                    m_Completed += value;
            }
            remove { m_Completed -= value; }
        }

        // Called by the frame driver once a frame (before coroutines resume) while not done.
        protected virtual void Poll()
        {
        }

        protected void SetProgress(float value)
        {
            m_Progress = value;
        }

        protected void SetDone()
        {
            if (m_Done)
                return;
            m_Done = true;
            m_Progress = 1f;
            Action<AsyncOperation> handlers = m_Completed;
            m_Completed = null;
            if (handlers != null)
                handlers(this);
        }

        internal void PollFromDriver()
        {
            if (!m_Done)
                Poll();
        }
    }
}
