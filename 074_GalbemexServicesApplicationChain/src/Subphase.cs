using System;

namespace Galbemex.Services.ApplicationChainer
{
   /// <summary>
   /// Subphase consists of the phase and subphase ordinal and name.
   /// </summary>
   public class Subphase
   {
      private string m_phaseName;

      /// <summary>
      /// Gets or sets installation phase name.
      /// The Install installation phase is the main installation mode of the product and is meant for new installations.
      /// In this phase all product packages inside installer application gets installed to customer's machine.
      /// The Update installation phase is meant for packages which are already installed and are to be modified.
      /// A typical example is when some successfully installed package is copied again to installer application and this operation is executed in the Update installation phase.
      /// A typical operation that needs to be carried out in this phase is stopping some services before replacing the modified packages.
      /// The Uninstall installation phase is executed when an attempt of removing installed product packages is detected.
      /// For example, when the product has already been installed and the setup is executed once again, this installation phase is to be executed.
      /// </summary>
      /// <remarks>Typically this is one of either Install/Update/Uninstall.</remarks> 
      public string PhaseName
      {
         get
         {
            return m_phaseName;
         }

         set
         {
            AssignPhaseName(value);
         }
      }
      /// <summary>
      /// Gets or sets subphase ordinal. This number them identifies a relative order of subphases. In chainer we support just Install.
      /// </summary>
      public int SubphaseOrdinal { get; set; }
      /// <summary>
      /// Gets or sets subphase name. This name is for informational purposes and is visible in the UI.
      /// </summary>
      public string SubphaseName { get; set; }

      /// <summary>
      /// Public constructor.
      /// </summary>
      /// <param name="phaseName">Phase name.</param>
      /// <param name="subphaseOrdinal">Subphase order number.</param>
      public Subphase(string phaseName, int subphaseOrdinal)
      {
         PhaseName = phaseName;
         SubphaseOrdinal = subphaseOrdinal;
      }

      /// <summary>
      /// Public constructor.
      /// </summary>
      /// <param name="phaseName">Phase name.</param>
      /// <param name="subphaseOrdinal">Subphase order number.</param>
      /// <param name="subphaseName">Subphase user-freidnly name.</param>
      public Subphase(string phaseName, int subphaseOrdinal, string subphaseName)
         : this(phaseName, subphaseOrdinal)
      {
         SubphaseName = subphaseName;
      }

      /// <summary>
      /// Checks the equality.
      /// </summary>
      /// <param name="obj">Subphase to compare to.</param>
      /// <returns>True if equal.</returns>
      public override bool Equals(object obj)
      {
         if (obj == null)
         {
            return false;
         }

         Subphase subphase = obj as Subphase;
         if (subphase == null)
         {
            return false;
         }

         // Equality depends on the ordinal and on the phase name compared without regard to case,
         // while the subphase name plays no part.
         return 
            SubphaseOrdinal == subphase.SubphaseOrdinal && 
            PhaseName.Equals(subphase.PhaseName, StringComparison.OrdinalIgnoreCase);
      }

      /// <summary>
      /// Gets the hash code.
      /// </summary>
      /// <returns>Hash code.</returns>
      public override int GetHashCode()
      {
         // The hash uses the ordinal case-insensitive string hash, which is aligned
         // with Equals ignoring case.
         return SubphaseOrdinal.GetHashCode() ^ StringComparer.OrdinalIgnoreCase.GetHashCode(PhaseName);
      }

      private void AssignPhaseName(string phaseName)
      {
         if (phaseName == null)
         {
            throw new ArgumentNullException("phaseName", "\"phaseName\" should not be null.");
         } 
         
         // A phase name must not be null or empty, and the constructors enforce this through the
         // PhaseName setter.
         if (phaseName == string.Empty)
         {
            throw new ArgumentException("\"phaseName\" should not be empty string.", "phaseName");
         }

         m_phaseName = phaseName;
      }
   }
}
