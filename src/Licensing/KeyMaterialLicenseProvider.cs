namespace Licensing
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.IO;
    using System.Text;

   internal partial class KeyMaterialLicenseProvider : LicenseProvider
   {
      private partial class LicenseData
      {
         private static Dictionary<string, int> FieldIndexes;

         internal bool ParseLicense( byte[] data )
         {
            try
            {
               MemoryStream stream = new MemoryStream( data );
               BinaryReader reader = new BinaryReader( stream );
               stream.Position = 0L;

               byte[] signature = reader.ReadBytes( reader.ReadInt32() );
               byte[] payload = reader.ReadBytes( (int)( stream.Length - 4L - signature.Length ) );
               reader.Close();

               string text = Encoding.Unicode.GetString( payload , 0 , payload.Length );

               ExtraItems.Clear();
               Attributes.Clear();

               string[] pairs = text.Split( '|' );

               for ( int i = 0 ; i < pairs.Length / 2 ; i++ )
               {
                  string key = pairs[i * 2];

                  if ( FieldIndexes == null )
                  {
                     FieldIndexes = CreateFieldIndexes();
                  }

                  int index;
                  if ( !FieldIndexes.TryGetValue( key , out index ) )
                  {
                     continue;
                  }

                  string value = pairs[i * 2 + 1];

                  switch ( index )
                  {
                     case 0: IsPerpetual = ParseFlag( value ); break;
                     case 1: IsNetworked = ParseFlag( value ); break;
                     case 2: IsEvaluation = ParseFlag( value ); break;
                     case 3: IsOfflineAllowed = ParseFlag( value ); break;
                     case 4: IsUnlimited = ParseFlag( value ); break;
                     case 5: IsLocked = ParseFlag( value ); break;
                     case 6: IsSubscription = ParseFlag( value ); break;
                     case 7: IsSupportIncluded = ParseFlag( value ); break;
                     case 8: IsUpgradeable = ParseFlag( value ); break;
                     case 9: IsTransferable = ParseFlag( value ); break;
                     case 10: ProductName = DecodeText( value ); break;
                     case 11: IsFloating = ParseFlag( value ); break;
                     case 12: IsSilent = ParseFlag( value ); break;
                     case 13: IsRenewable = ParseFlag( value ); break;
                     case 14: IsDemo = ParseFlag( value ); break;
                     case 15: CustomerName = DecodeText( value ); break;
                     case 16: CompanyName = DecodeText( value ); break;
                     case 17: MaxUsers = ParseInt( value ); break;
                     case 18: MaxSeats = ParseInt( value ); break;
                     case 19: HasAnalytics = ParseFlag( value ); break;
                     case 20: HasTelemetry = ParseFlag( value ); break;
                     case 21: GraceDays = ParseInt( value ); break;
                     case 22: IsAutoRenew = ParseFlag( value ); break;
                     case 23: ExpirationDate = ParseDate( value ); break;
                     case 24: IsHardwareBound = ParseFlag( value ); break;
                     case 25: SessionMinutes = ParseInt( value ); break;
                     case 26: IsMultiUser = ParseFlag( value ); break;
                     case 27: MaxDevices = ParseInt( value ); break;
                     case 28: RequiresInternet = ParseFlag( value ); break;
                     case 29: MinutesAllowed = ParseInt( value ); break;
                     case 30: IsExportable = ParseFlag( value ); break;
                     case 31: Revision = ParseInt( value ); break;
                     case 32: IsDebugBuild = ParseFlag( value ); break;
                     case 33: ActAtThreshold = ParseFlag( value ); break;
                     case 34: HasWatermark = ParseFlag( value ); break;
                     case 35: IsHidden = ParseFlag( value ); break;
                     case 36: EndProcessOnExpiry = ParseFlag( value ); break;
                     case 37: IsOemLicense = ParseFlag( value ); break;
                     case 38: ShowDaysMessage = ParseFlag( value ); break;
                     case 39: ShowDateMessage = ParseFlag( value ); break;
                     case 40: IsReadOnly = ParseFlag( value ); break;
                     case 41: IsLegacy = ParseFlag( value ); break;
                     case 42: IsPartnerLicense = ParseFlag( value ); break;
                     case 43: ShowMinutesMessage = ParseFlag( value ); break;
                     case 44: IsNonProfit = ParseFlag( value ); break;
                     case 45: ShowSessionMessage = ParseFlag( value ); break;
                     case 46: DaysMessage = DecodeText( value ); break;
                     case 47: DateMessage = DecodeText( value ); break;
                     case 48: LicenseeAddress = DecodeText( value ); break;
                     case 49: LicenseeCountry = DecodeText( value ); break;
                     case 50: ResellerName = DecodeText( value ); break;
                     case 51: MinutesMessage = DecodeText( value ); break;
                     case 52: ActivationUrl = DecodeText( value ); break;
                     case 53: SessionMessage = DecodeText( value ); break;
                     case 54: MachineId = DecodeText( value ); break;
                     case 55: HostName = DecodeText( value ); break;
                     case 56:
                     {
                        string[] attributes = DecodeText( value ).Split( '|' );

                        for ( int j = 0 ; j < attributes.Length / 2 ; j++ )
                        {
                           Attributes.Add( attributes[j * 2] , attributes[j * 2 + 1] );
                        }
                        break;
                     }
                  }
               }
            }
            catch
            {
               return false;
            }

            return true;
         }

         private static Dictionary<string, int> CreateFieldIndexes()
         {
            Dictionary<string, int> indexes = new Dictionary<string, int>( 57 );
            indexes.Add( StringTable.StringTable.re( 142402 ) , 0 );
            indexes.Add( StringTable.StringTable.re( 142446 ) , 1 );
            indexes.Add( StringTable.StringTable.re( 142480 ) , 2 );
            indexes.Add( StringTable.StringTable.re( 142502 ) , 3 );
            indexes.Add( StringTable.StringTable.re( 142524 ) , 4 );
            indexes.Add( StringTable.StringTable.re( 142552 ) , 5 );
            indexes.Add( StringTable.StringTable.re( 142562 ) , 6 );
            indexes.Add( StringTable.StringTable.re( 142572 ) , 7 );
            indexes.Add( StringTable.StringTable.re( 142584 ) , 8 );
            indexes.Add( StringTable.StringTable.re( 142592 ) , 9 );
            indexes.Add( StringTable.StringTable.re( 142616 ) , 10 );
            indexes.Add( StringTable.StringTable.re( 142642 ) , 11 );
            indexes.Add( StringTable.StringTable.re( 142652 ) , 12 );
            indexes.Add( StringTable.StringTable.re( 142674 ) , 13 );
            indexes.Add( StringTable.StringTable.re( 142702 ) , 14 );
            indexes.Add( StringTable.StringTable.re( 142722 ) , 15 );
            indexes.Add( StringTable.StringTable.re( 142752 ) , 16 );
            indexes.Add( StringTable.StringTable.re( 142776 ) , 17 );
            indexes.Add( StringTable.StringTable.re( 142820 ) , 18 );
            indexes.Add( StringTable.StringTable.re( 142852 ) , 19 );
            indexes.Add( StringTable.StringTable.re( 142890 ) , 20 );
            indexes.Add( StringTable.StringTable.re( 142922 ) , 21 );
            indexes.Add( StringTable.StringTable.re( 142966 ) , 22 );
            indexes.Add( StringTable.StringTable.re( 142998 ) , 23 );
            indexes.Add( StringTable.StringTable.re( 143042 ) , 24 );
            indexes.Add( StringTable.StringTable.re( 143066 ) , 25 );
            indexes.Add( StringTable.StringTable.re( 143102 ) , 26 );
            indexes.Add( StringTable.StringTable.re( 143120 ) , 27 );
            indexes.Add( StringTable.StringTable.re( 143150 ) , 28 );
            indexes.Add( StringTable.StringTable.re( 143174 ) , 29 );
            indexes.Add( StringTable.StringTable.re( 143210 ) , 30 );
            indexes.Add( StringTable.StringTable.re( 143232 ) , 31 );
            indexes.Add( StringTable.StringTable.re( 143266 ) , 32 );
            indexes.Add( StringTable.StringTable.re( 143282 ) , 33 );
            indexes.Add( StringTable.StringTable.re( 143330 ) , 34 );
            indexes.Add( StringTable.StringTable.re( 143384 ) , 35 );
            indexes.Add( StringTable.StringTable.re( 143410 ) , 36 );
            indexes.Add( StringTable.StringTable.re( 143444 ) , 37 );
            indexes.Add( StringTable.StringTable.re( 143492 ) , 38 );
            indexes.Add( StringTable.StringTable.re( 143518 ) , 39 );
            indexes.Add( StringTable.StringTable.re( 143544 ) , 40 );
            indexes.Add( StringTable.StringTable.re( 143582 ) , 41 );
            indexes.Add( StringTable.StringTable.re( 143628 ) , 42 );
            indexes.Add( StringTable.StringTable.re( 143664 ) , 43 );
            indexes.Add( StringTable.StringTable.re( 143694 ) , 44 );
            indexes.Add( StringTable.StringTable.re( 143718 ) , 45 );
            indexes.Add( StringTable.StringTable.re( 143750 ) , 46 );
            indexes.Add( StringTable.StringTable.re( 143788 ) , 47 );
            indexes.Add( StringTable.StringTable.re( 143826 ) , 48 );
            indexes.Add( StringTable.StringTable.re( 143876 ) , 49 );
            indexes.Add( StringTable.StringTable.re( 143934 ) , 50 );
            indexes.Add( StringTable.StringTable.re( 143982 ) , 51 );
            indexes.Add( StringTable.StringTable.re( 144024 ) , 52 );
            indexes.Add( StringTable.StringTable.re( 144060 ) , 53 );
            indexes.Add( StringTable.StringTable.re( 144104 ) , 54 );
            indexes.Add( StringTable.StringTable.re( 144148 ) , 55 );
            indexes.Add( StringTable.StringTable.re( 144174 ) , 56 );
            return indexes;
         }

         internal bool ParseFlag( string value )
         {
            return value == StringTable.StringTable.re( 144204 );
         }

         internal int ParseInt( string value )
         {
            return Convert.ToInt32( value );
         }

         internal string DecodeText( string value )
         {
            if ( value.Length != 0 )
            {
               byte[] bytes = Convert.FromBase64String( value );
               return Encoding.Unicode.GetString( bytes , 0 , bytes.Length ).Trim();
            }

            return "";
         }

         internal DateTime ParseDate( string value )
         {
            string year = value.Substring( 0 , 4 );
            string month = value.Substring( 4 , 2 );
            string day = value.Substring( 6 , 2 );
            return new DateTime( Convert.ToInt32( year ) , Convert.ToInt32( month ) , Convert.ToInt32( day ) );
         }
      }

      [System.Diagnostics.DebuggerStepThroughAttribute()]
      [System.ComponentModel.DesignerCategoryAttribute("code")]
      [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
      [System.Web.Services.WebServiceBindingAttribute(Name = "ActivationServiceSoap" , Namespace = "http://tempuri.org/")]
      internal class ActivationService : System.Web.Services.Protocols.SoapHttpClientProtocol
      {

         private System.Threading.SendOrPostCallback activateCompletedCallback;

         public ActivationService( string url )
         {
            this.Url = url;
         }

         public event ActivateCompletedEventHandler ActivateCompleted;
         [System.Web.Services.Protocols.SoapDocumentMethodAttribute( "http://tempuri.org/Activate" , RequestNamespace = "http://tempuri.org/" , ResponseNamespace = "http://tempuri.org/" , Use = System.Web.Services.Description.SoapBindingUse.Literal , ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped )]
         [return: System.Xml.Serialization.XmlElementAttribute( DataType = "base64Binary" )]
         public byte[] Activate( [System.Xml.Serialization.XmlElementAttribute( DataType = "base64Binary" )] byte[] license )
         {
             object[]
             results
              = this.Invoke(
             "Activate" ,
            new object[]
                                           {
                                                license
                                           }
                 )
             ;

             return
             ( ( (byte[])( results[0] ) )
             )
             ;
         }

         public System.IAsyncResult BeginActivate( byte[] license ,
         System.AsyncCallback callback , object asyncState )
         {
             return this.BeginInvoke( StringTable.StringTable.re( 144230 ) ,
             new object[] {
                             license
                           } ,

                           callback ,

                           asyncState );
         }

         public byte[] EndActivate( System.IAsyncResult asyncResult )
         {
             object[]
             results
              = this.EndInvoke( asyncResult );

             return ( (byte[])( results[0] ) );
         }

         public void ActivateAsync( byte[] license )
         {
             this.ActivateAsync( license , null );
         }

         public void ActivateAsync( byte[] license , object userState )
         {
             if ( ( this.activateCompletedCallback == null ) )
             {
                 this.activateCompletedCallback = new System.Threading.SendOrPostCallback( this.OnActivateCompleted );
             }

             this.InvokeAsync( StringTable.StringTable.re( 144250 ) , new object[] {
                            license} , this.activateCompletedCallback , userState );
         }

         private void OnActivateCompleted( object arg )
         {
             if ( ( this.ActivateCompleted != null ) )
             {
                 System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs =
                      ( (System.Web.Services.Protocols.InvokeCompletedEventArgs)( arg ) );

                 this.ActivateCompleted( this ,

                 new ActivateCompletedEventArgs(
                     invokeArgs.Results , invokeArgs.Error , invokeArgs.Cancelled , invokeArgs.UserState
                     )
                 );
             }
         }

         public void CancelActivateAsync( object userState )
         {
             this.CancelAsync( userState );
         }
      }

      [System.Diagnostics.DebuggerStepThroughAttribute()]
      [System.ComponentModel.DesignerCategoryAttribute("code")]
      [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
      internal class ActivateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
      {
         private object[] results;

         internal ActivateCompletedEventArgs( object[] results , Exception exception , bool cancelled , object userState ) : base( exception , cancelled , userState )
         {
            this.results = results;
         }

         public byte[] Result
         {
            get
            {
             this.RaiseExceptionIfNecessary();

             return
             ( (byte[])( this.results[0] ) )
             ;
            }
         }

      }
      private partial class ExpiryDateState
      {
         internal System.Threading.Timer Timer;
         internal int Threshold;
         internal int RunCount;
         internal DaysElapsedState DaysChecker;
         private LicenseData Settings;
         private TrialRecord Record;
         private System.Type LicensedType;
         private byte[] KeyMaterial;
         private byte[] IV;

         public ExpiryDateState( LicenseData settings , TrialRecord record , System.Type licensedType , byte[] keyMaterial , byte[] iv )
         {
            this.KeyMaterial = new byte[0];

            this.IV = new byte[0];

            this.Settings = settings; this.Record = record; this.LicensedType = licensedType; this.KeyMaterial = keyMaterial; this.IV = iv;
         }



      }
      private class SessionTimeState
      {

         internal System.Threading.Timer Timer;

         private LicenseData settings;

         private System.Reflection.Assembly assembly;

         public SessionTimeState( KeyMaterialLicenseProvider.LicenseData settings , System.Reflection.Assembly assembly ) { this.assembly = assembly; this.settings = settings; }

         internal void CheckLicense( object state )
         {
             try
             {
                 Timer.Dispose();
             }
             catch
             {

             }


           try
           {


             LicenseRuntime.ServiceLocator.Instance().SetStatus( LicenseCommand.Status.CheckExpiry );


                if ( LicenseRuntime.ServiceLocator.Instance().Severity() == LicenseStatus.Level.Fatal )
                {

                 LicenseRuntime.ServiceLocator.Instance().ReportFatal
                 (
                 LicenseRuntime.ServiceLocator.Instance().GetStatus()

                 );

                }

                if ( LicenseRuntime.ServiceLocator.Instance().Severity() == LicenseStatus.Level.Warning )
                {

                 LicenseRuntime.ServiceLocator.Instance().ReportWarning
                 (
                 LicenseRuntime.ServiceLocator.Instance().GetStatus()

                 );

                }

                if ( this.settings.ShowSessionMessage )
                {

                    KeyMaterialLicenseProvider.ExpiryTimerHost.EndTimer = new System.Threading.Timer(

                    new System.Threading.
                       TimerCallback( new
                           ExpiryTimerHost().EndProcess ) , null ,
                              90000 ,
                              30000 );

                    if ( this.settings.EndProcessOnExpiry )
                    {
                        try
                        {
             KeyMaterialLicenseProvider.EnableWindow( Process.GetCurrentProcess().MainWindowHandle , false );
                        }
                        catch
                        {

                        }
                    }

                    KeyMaterialLicenseProvider.ShowMessage( this.settings.SessionMessage );

                    
                }

                if ( this.settings.EndProcessOnExpiry )
                {

                    try
                    {

                KeyMaterialLicenseProvider.TerminateProcess( KeyMaterialLicenseProvider.GetCurrentProcess() , 1 );

                    }
                    catch
                    {

                    }
                }

            }
            catch
            {
                 // Ignore exceptions
            }

            return;
         }
      }

      private class ExpiryTimerHost
      {
         internal static System.Threading.Timer EndTimer;

         public ExpiryTimerHost() { }

         internal void EndProcess( object state )
         {
            EndTimer.Dispose();

            try
            {
                KeyMaterialLicenseProvider.TerminateProcess( KeyMaterialLicenseProvider.GetCurrentProcess() , 1 );
            }
            catch
            {
                // Ignore exceptions
            }

         }

      }
   }

}
