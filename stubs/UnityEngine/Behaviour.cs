// Stand-in for UnityEngine.Behaviour: the enabled flag; switching it calls OnEnable/OnDisable.
namespace UnityEngine
{
    public class Behaviour : Component
    {
        bool m_Enabled = true;

        public bool enabled
        {
            get { return m_Enabled; }
            set
            {
                if (m_Enabled == value)
                    return;
                m_Enabled = value;
                if (!m_Destroyed && gameObject is not null)
                    FrameDriver.Refresh(this);
            }
        }

        public bool isActiveAndEnabled
        {
            get { return m_Enabled && !m_Destroyed && gameObject is not null && gameObject.activeInHierarchy; }
        }

        /// <summary>
        /// Reads and writes the flag without the FrameDriver.Refresh call that the enabled setter
        /// makes.
        /// </summary>
        internal bool EnabledFlag
        {
            get { return m_Enabled; }
            set { m_Enabled = value; }
        }
    }
}
