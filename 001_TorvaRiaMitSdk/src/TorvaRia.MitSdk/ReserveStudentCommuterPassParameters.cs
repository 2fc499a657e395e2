namespace TorvaRia.MitSdk
{
  /// <summary>Class ReserveStudentCommuterPassParameters.</summary>
  public sealed class ReserveStudentCommuterPassParameters
  {
    /// <summary>Gets or sets the card list.</summary>
    /// <value>The card list.</value>
    public ReserveStudentCommuterPassParameters.CardListItem CardList { get; set; }

    /// <summary>Class CardListItem.</summary>
    public sealed class CardListItem
    {
      /// <summary>Gets or sets the mit card identifier.</summary>
      /// <value>The mit card identifier.</value>
      public string MitCardIdentifier { get; set; }

      /// <summary>Gets or sets the commuter pass information.</summary>
      /// <value>The commuter pass information.</value>
      public ReserveStudentCommuterPassParameters.CardListItem.CommuterPassStudentInfo CommuterPassInfo { get; set; }

      /// <summary>Class CommuterPassStudentInfo.</summary>
      public sealed class CommuterPassStudentInfo
      {
        /// <summary>Gets or sets the ticket face.</summary>
        /// <value>The ticket face.</value>
        public ReserveStudentCommuterPassParameters.CardListItem.TicketFaceResponse TicketFace { get; set; }

        /// <summary>Gets or sets the student information.</summary>
        /// <value>The student information.</value>
        public ReserveStudentCommuterPassParameters.CardListItem.CommuterPassStudentInfo.StudentAndSchoolInfo StudentInfo { get; set; }

        /// <summary>Class StudentAndSchoolInfo.</summary>
        public sealed class StudentAndSchoolInfo
        {
          /// <summary>Gets or sets the name of the school.</summary>
          /// <value>The name of the school.</value>
          public string SchoolName { get; set; }

          /// <summary>Gets or sets the school address.</summary>
          /// <value>The school address.</value>
          public string SchoolAddress { get; set; }

          /// <summary>Gets or sets the student address.</summary>
          /// <value>The student address.</value>
          public string StudentAddress { get; set; }

          /// <summary>Gets or sets the student card front.</summary>
          /// <value>The student card front.</value>
          public byte[] StudentCardFront { get; set; }

          /// <summary>Gets or sets the student card back.</summary>
          /// <value>The student card back.</value>
          public byte[] StudentCardBack { get; set; }

          /// <summary>Gets or sets the graduation date.</summary>
          /// <value>The graduation date.</value>
          public string GraduationDate { get; set; }
        }
      }

      /// <summary>Class TicketFaceResponse.</summary>
      public sealed class TicketFaceResponse
      {
        /// <summary>Gets or sets the term of validity.</summary>
        /// <value>The term of validity.</value>
        public int TermOfValidity { get; set; }

        /// <summary>Gets or sets the start date.</summary>
        /// <value>The start date.</value>
        public string StartDate { get; set; }
      }
    }
  }
}
