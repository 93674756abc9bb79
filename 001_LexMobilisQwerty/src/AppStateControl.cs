namespace LexMobilis_Qwerty
{
    /// <summary>
    /// State class that controls the active clients and processes
    /// </summary>
    public sealed class AppStateControl
    {
        /* Private variables */
        private long currentClientID;
        private long currentProcessID;
        private long currentContactID;
        private long currentNoteID;

        /// <summary>
        /// Private constructor, to make class a singleton
        /// </summary>
        private AppStateControl()
        {
            Reset();
        }

        /// <summary>
        /// Reset application to default state
        /// </summary>
        public void Reset()
        {
            // -1 means nothing is selected. Screens compare against -1, so a real id must never be
            // -1.
            currentClientID = -1;
            currentProcessID = -1;
            currentContactID = -1;
            CurrentNoteID = -1;
        }

        /* Public methods */
        
        private static readonly AppStateControl instance = new AppStateControl();

        /// <summary>
        /// Returns the single instance
        /// </summary>
        /// <returns>The application state</returns>
        public static AppStateControl GetInstance()
        {
            // The instance is built by the static initializer, so every screen reads and writes
            // this one state object.
            return instance;
        }

        public long CurrentClientID
        {
            get { return currentClientID; }
            set { currentClientID = value; }
        }

        public long CurrentProcessID
        {
            get { return currentProcessID; }
            set { currentProcessID = value; }
        }

        public long CurrentContactID
        {
            get { return currentContactID; }
            set { currentContactID = value; }
        }
        
        public long CurrentNoteID
        {
            get { return currentNoteID; }
            set { currentNoteID = value; }
        }
    }
}
