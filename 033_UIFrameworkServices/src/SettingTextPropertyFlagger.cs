using System;

namespace UIFrameworkServices
{
	/// <summary>
	/// Simple RAII wrapper for setting the text flag and ensuring it gets cleared.
	/// </summary>
	internal class SettingTextPropertyFlagger : IDisposable
	{
       private WPFCollectionParameterAccess m_pAccess;
 
       /// <summary>
       /// Sets the flag as soon as the object is built, so wrapping the text update in a using
       /// block keeps the flag raised for exactly that scope.
       /// </summary>
       public SettingTextPropertyFlagger( WPFCollectionParameterAccess pAccess ) {
          this.m_pAccess = pAccess;
          m_pAccess.setSettingTextFlag( true );
       }

       private void ClearSettingTextFlag() {
          m_pAccess.setSettingTextFlag( false );
       }
       
       protected virtual void Dispose( bool disposing ) {
          if( disposing ) {
             // shut off the setting text flag
             m_pAccess.setSettingTextFlag( false );
          }
       }
       
       /// <summary>
       /// No finalizer is declared, so the flag is cleared only when Dispose is called.
       /// </summary>
       public void Dispose() {
          Dispose( true );
          System.GC.SuppressFinalize( this );
       }
    }
}
