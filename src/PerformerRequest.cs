namespace NORDEVEX.Lasso
{
    /// <summary>
    /// Represents a Performer Request to the lookup service that has the ability to handle
    /// IncompletePerformerException.
    /// </summary>
    public sealed class PerformerRequest : LassoRequest
    {
        #region Fields

        private Performer performer;
        private PerformerMasks mask;
        private PerformerType type;

        #endregion


        #region Constructors

        /// <summary>
        /// Constructs a PerformerRequest
        /// </summary>
        /// <param name="type">
        /// The Performer Type, Singer, Composer, etc.
		/// </param>
        public PerformerRequest(PerformerType type)
        {
           // The constructor does not check this; it stays null until the Performer property is
           // set.
           performer = null;  // The caller must set this to be valid.
           // Both constructors default the mask to All; use Mask to narrow it.
           mask = PerformerMasks.All;
           // The type is fixed here, since PerformerType has no setter.
           this.type = type;
        }

		/// <summary>
		/// Constructs a PerformerRequest
		/// </summary>
		/// <param name="type">
		/// The Performer Type, Singer, Composer, etc.
		/// </param>
		/// <param name="performer">
		/// The performer to lookup.
		/// </param>
        public PerformerRequest(PerformerType type, Performer performer)
        {
            this.performer = performer;
            mask = PerformerMasks.All;
            this.type = type;
        }

        #endregion


        #region Properties

        /// <summary> The Performer to lookup. </summary>
        public Performer Performer
        {
            get { return performer; }
            // No null check is made, so a request can be put back into the unset state.
            set { performer = value; }
        }

        /// <summary> The Performer Mask. </summary>
        public PerformerMasks Mask
        {
            get { return mask; }
            set { mask = value; }
        }

        /// <summary> The Performer Type, Singer, Composer, etc. </summary>
        public PerformerType PerformerType
        {
            get { return type; }
        }

        #endregion

    }
}
