/*
 * Turns integer status codes from license operations into localized error dialogs. One lazily
 * created shared instance holds a parent form reference set through assignParent. The
 * installation, host ID and termination handlers pass that parent to
 * UICustomizationandStyling.FlashMessage, while InitializeError calls MessageBox.Show with no
 * owner and never reads the parent. Every handler fetches its text and caption by key through
 * GlobalString.GetI18NString. Any code without its own case falls to a default message that ends
 * with the numeric code, so an unknown code still produces a dialog and never an exception from
 * the switch itself.
 */
using System.Windows.Forms;
using LinkConfiguration.Privirix.NonSafeConfiguration;
using static LinkConfiguration.Factory;

namespace LinkConfiguration.Privirix.LicenseManagement
{
   /// <summary>
   /// Keeps no per-error state. The only instance field is the parent, so whichever caller last ran
   /// assignParent decides the owner for every later message from any caller.
   /// </summary>
   internal class LicenseErrorHandling
    {
       /// <summary>
       /// Backing field for Instance. It is null until Instance is first read and then holds that
       /// one object for the rest of the process.
       /// </summary>
       private static LicenseErrorHandling instance;
       /// <summary>
       /// Owner handed to FlashMessage as both its first and last argument. It stays null until
       /// assignParent runs, and each FlashMessage-based handler passes whatever it holds at call
       /// time.
       /// </summary>
       private LINKPresentationMgr m_objParent;
            /// <summary>
            /// Creates the object on the first read and returns that same object on every later
            /// read. The constructor is the implicit one, so creation sets no fields.
            /// </summary>
            public static LicenseErrorHandling Instance
            {
                get
                {
                    if(instance==null)
                    {
                        instance = new LicenseErrorHandling();
                    }

                    return instance;
                }
            }
      /// <summary>
      /// Overwrites any earlier parent rather than keeping the first. Because the class is used
      /// through a single instance, this changes the owner for every caller.
      /// </summary>
      internal void  assignParent(LINKPresentationMgr objMyParent)
      {
        m_objParent=objMyParent;
      }

      /// <summary>
      /// Shows a plain modal error box for initialization codes. It uses no owner and ignores
      /// m_objParent, so it works the same whether or not assignParent has been called.
      /// </summary>
      public void InitializeError(int errorCode)
      {
          // Case order has no effect because each case ends in break. The same number means
          // different things in different handlers: -1 here shows STR_ERR_UNINTENDED_MAC, while
          // InstallationError shows STR_ERR_INCORRECT_CERT_PATH for -1.
          switch( errorCode )
          {  	
          case 0:
                       MessageBox.Show(GlobalString.GetI18NString("STR_ERR_CANNOT_LOAD_LICENSE"),GlobalString.GetI18NString("ERR_CAPTION"),MessageBoxButtons.OK,MessageBoxIcon.Error);
                      break;
          case -1:
                       MessageBox.Show(GlobalString.GetI18NString("STR_ERR_UNINTENDED_MAC"),GlobalString.GetI18NString("ERR_CAPTION"),MessageBoxButtons.OK,MessageBoxIcon.Error);
                      break;
          case -2:
                       MessageBox.Show(GlobalString.GetI18NString("STR_ERR_DATE_TAMPERED"),GlobalString.GetI18NString("ERR_CAPTION"),MessageBoxButtons.OK,MessageBoxIcon.Error);
                      break;
          case -3:
                       MessageBox.Show(GlobalString.GetI18NString("STR_ERR_APPLN_ENTRY_MISSING"),GlobalString.GetI18NString("ERR_CAPTION"),MessageBoxButtons.OK,MessageBoxIcon.Error);
                      break;
          case -99:
                       MessageBox.Show(GlobalString.GetI18NString("STR_ERR_NO_USAGE_FILE"),GlobalString.GetI18NString("ERR_CAPTION"),MessageBoxButtons.OK,MessageBoxIcon.Error);
                      break;
	      case -90:
                      MessageBox.Show(GlobalString.GetI18NString("STR_ERR_NULL_HANDLE"),GlobalString.GetI18NString("ERR_CAPTION"),MessageBoxButtons.OK,MessageBoxIcon.Error);
                      break;
              case -98:
                      MessageBox.Show(GlobalString.GetI18NString("STR_ERR_FILEFORMAT_NOT_VALID"),GlobalString.GetI18NString("ERR_CAPTION"),MessageBoxButtons.OK,MessageBoxIcon.Error);
                      break;
          case -9:
                      MessageBox.Show(GlobalString.GetI18NString("STR_ERR_PBM_XMLDOM"),GlobalString.GetI18NString("ERR_CAPTION"),MessageBoxButtons.OK,MessageBoxIcon.Error);
                      break;
	      case -12:
                       MessageBox.Show(GlobalString.GetI18NString("STR_ERR_FILE_WRITE_ERROR"),GlobalString.GetI18NString("ERR_CAPTION"),MessageBoxButtons.OK,MessageBoxIcon.Error);
                      break;		
	      case -97:
                       MessageBox.Show(GlobalString.GetI18NString("STR_ERR_ZERO_POLL_TIME"),GlobalString.GetI18NString("ERR_CAPTION"),MessageBoxButtons.OK,MessageBoxIcon.Error);
                      break;		
	     // Any code not listed above lands here, including positive values such as 5.
	     default:
                      // Joins three parts with single spaces: the default initialization text, the
                      // error-code label and the number. For example, code -50 yields the default
                      // text, a space, the label, a space and "-50".
                      MessageBox.Show(GlobalString.GetI18NString("STR_ERR_DEFAULT_INITIALIZE")+" "+GlobalString.GetI18NString("STR_ERROR_CODE")+" "+errorCode.ToString(),GlobalString.GetI18NString("ERR_CAPTION"),MessageBoxButtons.OK,MessageBoxIcon.Error);
                      break;	
          }
      }

       /// <summary>
       /// Reports installation codes through FlashMessage with the stored parent. This handler
       /// covers the widest set of codes, both negative and positive.
       /// </summary>
       public void InstallationError(int errorCode)
       {
           switch( errorCode )
           {  	
          case -99: 
                       // The parent appears as the first and the last argument of each
                       // FlashMessage call in this handler and in the two that follow.
                       UICustomizationandStyling.FlashMessage(m_objParent,GlobalString.GetI18NString("STR_ERR_NO_USAGE_FILEENTRY"),GlobalString.GetI18NString("ERR_CAPTION"),MessageBoxButtons.OK,MessageBoxIcon.Error,m_objParent);
                      break;
              case 0:
                      UICustomizationandStyling.FlashMessage(m_objParent,GlobalString.GetI18NString("STR_ERR_INCORRECT_APPLICATION"),GlobalString.GetI18NString("ERR_CAPTION"),MessageBoxButtons.OK,MessageBoxIcon.Error,m_objParent);
                      break;
          case -1:
                      UICustomizationandStyling.FlashMessage(m_objParent,GlobalString.GetI18NString("STR_ERR_INCORRECT_CERT_PATH"),GlobalString.GetI18NString("ERR_CAPTION"),MessageBoxButtons.OK,MessageBoxIcon.Error,m_objParent);
                      break;
	      case -2:
                       // Uses the same key as code -2 in InitializeError, so both paths show
                       // identical text.
                       UICustomizationandStyling.FlashMessage(m_objParent,GlobalString.GetI18NString("STR_ERR_DATE_TAMPERED"),GlobalString.GetI18NString("ERR_CAPTION"),MessageBoxButtons.OK,MessageBoxIcon.Error,m_objParent);
                      break;
	      case -11:
                       UICustomizationandStyling.FlashMessage(m_objParent,GlobalString.GetI18NString("STR_ERR_LIC_GENDATE_GREATER"),GlobalString.GetI18NString("ERR_CAPTION"),MessageBoxButtons.OK,MessageBoxIcon.Error,m_objParent);
                      break;	
	      case -7: 
                       UICustomizationandStyling.FlashMessage(m_objParent,GlobalString.GetI18NString("STR_ERR_CERT_CONTENT_INVALID"),GlobalString.GetI18NString("ERR_CAPTION"),MessageBoxButtons.OK,MessageBoxIcon.Error,m_objParent);
                      break;			
	      case -9:
                       UICustomizationandStyling.FlashMessage(m_objParent,GlobalString.GetI18NString("STR_ERR_XML_CREATION_FAIL"),GlobalString.GetI18NString("ERR_CAPTION"),MessageBoxButtons.OK,MessageBoxIcon.Error,m_objParent);
                      break;	
	      case -10:
                       UICustomizationandStyling.FlashMessage(m_objParent,GlobalString.GetI18NString("STR_ERR_INCORRECT_MACHINE"),GlobalString.GetI18NString("ERR_CAPTION"),MessageBoxButtons.OK,MessageBoxIcon.Error,m_objParent);
                      break;				
	      case -3:
                       UICustomizationandStyling.FlashMessage(m_objParent,GlobalString.GetI18NString("STR_ERR_NEW_UPGRADE_COMPATIBILITY"),GlobalString.GetI18NString("ERR_CAPTION"),MessageBoxButtons.OK,MessageBoxIcon.Error,m_objParent);
                      break;		
	      case -4:
                       UICustomizationandStyling.FlashMessage(m_objParent,GlobalString.GetI18NString("STR_ERR_EXPIRED"),GlobalString.GetI18NString("ERR_CAPTION"),MessageBoxButtons.OK,MessageBoxIcon.Error,m_objParent);
                      break;	
          case -5:
                       UICustomizationandStyling.FlashMessage(m_objParent,GlobalString.GetI18NString("STR_ERR_LIC_DEPLOYPATH_INVALID"),GlobalString.GetI18NString("ERR_CAPTION"),MessageBoxButtons.OK,MessageBoxIcon.Error,m_objParent);
                      break;		
	      // Among the four handlers, only this one has cases for positive codes, namely 98 and 99.
	      // A positive code sent to any other handler gets that handler's default message.
	      case 98:
                       UICustomizationandStyling.FlashMessage(m_objParent,GlobalString.GetI18NString("STR_ERR_CERT_ALREADY_PRESENT"),GlobalString.GetI18NString("ERR_CAPTION"),MessageBoxButtons.OK,MessageBoxIcon.Error,m_objParent);
                      break;	
	      case 99:
                       UICustomizationandStyling.FlashMessage(m_objParent,GlobalString.GetI18NString("STR_ERR_CANNOT_CHG_EXPIRY_DATE"),GlobalString.GetI18NString("ERR_CAPTION"),MessageBoxButtons.OK,MessageBoxIcon.Error,m_objParent);
                      break;			
	      case -12:
                       // STR_ERR_FILE_WRITE_ERROR is mapped to -12 in InitializeError,
                       // InstallationError and TerminationError alike. Changing the key here alone
                       // would make the three disagree.
                       UICustomizationandStyling.FlashMessage(m_objParent,GlobalString.GetI18NString("STR_ERR_FILE_WRITE_ERROR"),GlobalString.GetI18NString("ERR_CAPTION"),MessageBoxButtons.OK,MessageBoxIcon.Error,m_objParent);
                      break;
	     // Same default layout as InitializeError but with the installation default key. For
	     // example, code 7 shows the installation default text, the label and "7".
	     default:
                      UICustomizationandStyling.FlashMessage(m_objParent,GlobalString.GetI18NString("STR_ERR_DEFAULT_INSTALLATION")+" "+GlobalString.GetI18NString("STR_ERROR_CODE")+" "+errorCode.ToString(),GlobalString.GetI18NString("ERR_CAPTION"),MessageBoxButtons.OK,MessageBoxIcon.Error,m_objParent);
                      break;	
          }
       }

       /// <summary>
       /// Checks only one code. -1 gets STR_ERR_HOSTID_FILE_WRONG, and every other value, including
       /// 0, goes to the default that appends the number.
       /// </summary>
       public void CheckLicnseHostID(int errorCode)
       {
           switch (errorCode)
           {
               case -1:
                   UICustomizationandStyling.FlashMessage(m_objParent, GlobalString.GetI18NString("STR_ERR_HOSTID_FILE_WRONG"), GlobalString.GetI18NString("ERR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error, m_objParent);
                   break;
               default:
                   // Builds the same three-part message as the other defaults, using the host ID
                   // default key.
                   UICustomizationandStyling.FlashMessage(m_objParent, GlobalString.GetI18NString("STR_ERR_DEFAULT_HOSTID") + " " + GlobalString.GetI18NString("STR_ERROR_CODE") + " " + errorCode.ToString(), GlobalString.GetI18NString("ERR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error, m_objParent);
                   break;
           }
       }

       /// <summary>
       /// Reports termination codes through FlashMessage with the stored parent. -9 and -7 reuse
       /// the keys that InstallationError uses for those same codes.
       /// </summary>
       public void TerminationError(int errorCode)
       {
           switch( errorCode )
           {  	
          case -99:
                       // Code -99 also appears in InitializeError and InstallationError, but each
                       // of the three maps it to a different key.
                       UICustomizationandStyling.FlashMessage(m_objParent,GlobalString.GetI18NString("STR_ERR_TERMINATE_NOT_INITIALIZED"),GlobalString.GetI18NString("ERR_CAPTION"),MessageBoxButtons.OK,MessageBoxIcon.Error,m_objParent);
                      break;
          case 0:
                       UICustomizationandStyling.FlashMessage(m_objParent,GlobalString.GetI18NString("STR_ERR_TERMINATE_INVALID_APPLN"),GlobalString.GetI18NString("ERR_CAPTION"),MessageBoxButtons.OK,MessageBoxIcon.Error,m_objParent);
                      break;
          case -1:
                       UICustomizationandStyling.FlashMessage(m_objParent,GlobalString.GetI18NString("STR_ERR_TERMINATE_DEPLOYPATH_INVALID"),GlobalString.GetI18NString("ERR_CAPTION"),MessageBoxButtons.OK,MessageBoxIcon.Error,m_objParent);
                      break;		
	      case -5:
                       UICustomizationandStyling.FlashMessage(m_objParent,GlobalString.GetI18NString("STR_ERR_TERMINATE_FILEPATH_INVALID"),GlobalString.GetI18NString("ERR_CAPTION"),MessageBoxButtons.OK,MessageBoxIcon.Error,m_objParent);
                      break;		
	      case -2:
                       UICustomizationandStyling.FlashMessage(m_objParent,GlobalString.GetI18NString("STR_ERR_TERMINATE_FAIL_UPGRADE"),GlobalString.GetI18NString("ERR_CAPTION"),MessageBoxButtons.OK,MessageBoxIcon.Error,m_objParent);
                      break;			
	      case -4: 
                       UICustomizationandStyling.FlashMessage(m_objParent,GlobalString.GetI18NString("STR_ERR_LIC_TERMINATED"),GlobalString.GetI18NString("ERR_CAPTION"),MessageBoxButtons.OK,MessageBoxIcon.Error,m_objParent);
                      break;			
	      case -6:
                       UICustomizationandStyling.FlashMessage(m_objParent,GlobalString.GetI18NString("STR_ERR_TERMINATE_DEMO_LIC"),GlobalString.GetI18NString("ERR_CAPTION"),MessageBoxButtons.OK,MessageBoxIcon.Error,m_objParent);
                      break;		
	      case -9: 
                       UICustomizationandStyling.FlashMessage(m_objParent,GlobalString.GetI18NString("STR_ERR_XML_CREATION_FAIL"),GlobalString.GetI18NString("ERR_CAPTION"),MessageBoxButtons.OK,MessageBoxIcon.Error,m_objParent);
                      break;	
	      case -7: 
                       UICustomizationandStyling.FlashMessage(m_objParent,GlobalString.GetI18NString("STR_ERR_CERT_CONTENT_INVALID"),GlobalString.GetI18NString("ERR_CAPTION"),MessageBoxButtons.OK,MessageBoxIcon.Error,m_objParent);
                      break;			
	      case -12:
                       UICustomizationandStyling.FlashMessage(m_objParent,GlobalString.GetI18NString("STR_ERR_FILE_WRITE_ERROR"),GlobalString.GetI18NString("ERR_CAPTION"),MessageBoxButtons.OK,MessageBoxIcon.Error,m_objParent);
                      break;
	     // Reached for every unlisted code, for example -3, which this handler has no case for.
	     // That code shows the termination default text followed by the label and "-3".
	     default:
                      UICustomizationandStyling.FlashMessage(m_objParent,GlobalString.GetI18NString("STR_ERR_DEFAULT_TERMINATION")+" "+GlobalString.GetI18NString("STR_ERROR_CODE")+" "+errorCode.ToString(),GlobalString.GetI18NString("ERR_CAPTION"),MessageBoxButtons.OK,MessageBoxIcon.Error,m_objParent);
                      break;	
          }
       }
    }
}
