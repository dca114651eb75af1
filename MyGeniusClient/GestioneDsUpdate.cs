using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;


namespace MyGeniusClient
{
	/// <summary>
	/// Classe che funge da interfaccia della classe GestioneDsUpdate per ottenere le
	/// informazioni necessarie a lanciare DSUpdate
	/// </summary>
	internal class GestioneDsUpdate
	{

		//chiavi di cofigurazione
		const string pwdKey="Pwd";
		const string serverKey="Server";
		const string utenteKey="Utente";
		const string DSPathKey = "InstallDir";

		//stringa del percorso della chiave di rgistro di DS
		const string DSPathPrefix = @"SOFTWARE\SyteDex\DSUpdate";

		//chiave di base di DS
		const string prefixKey= @"SOFTWARE\SyteDex\DSUpdate";

		//nome del file eseguibile di DS
		const string DSUFileName = "DSUpdate.exe";

		const string MirrorDatFileName = "Mirror.dat";


		//argomenti con cui DSUpdate deve essere lanciato
		public string dsArgument="/RACE /MYGCLI /NONEWS /NODOCS";

		public const string FPOPENMAN = "/RACE /FPOPENMAN /NODOCS";
		public const string MYGCLIENT = @"/RACE /MYGCLI /NONEWS /NODOCS";
		public const string MYGDEVICE = @"/RACE /GENIUS_FORZ /FROMMYGCLI /NONEWS /NODOCS";
		public const string MYGDEVICEEPROGRAM = @"/RACE /GENIUS_FORZ /FROMMYGCLI /NONEWS /NODOCS /MYGCLI";

		public const string MYGMANAGER = "/RACE /MYGMAN /NODOCS";


		private int _lastError			= 0;
		private string _ftpAddress		= "";	//valore letto prima dal file Ini e poi dal registro
		private string _Password		= "";	//valore letto prima dal file Ini e poi dal registro
		private string _Utente			= "";	//valore letto prima dal file Ini e poi dal registro

		private Process DSUProcess;

		//path di DS
		public string DSUPath = "";

		private bool bRun = false;	//indica se L'UltimalancioDSUpdate era corretto


		public int lastError {
			get {return _lastError;}
		}

		public string ftpAddress {
			get {return _ftpAddress;}
			set {_ftpAddress = value;}
		}
            

		public string Password {
			get {return _Password;}
			set {_Password = value;}
		}


		public string Utente {
			get {return _Utente;}
			set {_Utente = value;}
		}



		public GestioneDsUpdate()
		{
			_lastError = (int)DsError.NO_ERROR;


			try
			{
				// Legge il percorso di Ds
				Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(prefixKey);
				// If the key is missing, OpenSubKey returns null and the call throws, which lands
				// in code 8; a missing value instead leaves DSUPath null.
				DSUPath = (string) key.GetValue(DSPathKey);
			}
			catch(Exception)	
			{
				_lastError = (int)DsError.REG_READ_ERROR;
			}

			// Normalised to empty so later checks can compare against "" only.
			if (DSUPath == null) DSUPath = "";

			//se DsUpdate ha una directory di installazione errata
			if (!Directory.Exists(DSUPath))
			{
				_lastError = (int)DsError.DSNOT_INSTALD;
			}
		}



		//Scrivi le opzioni nel registro di sistema
		public int WriteOptions()
		{
			RenroTo.Crypto crypt = new RenroTo.CryptoClass(); 
			RenroTo.CryptoKey fKey = null;

			_lastError = (int)DsError.NO_ERROR;
			Microsoft.Win32.RegistryKey key = null;
			try
			{

                   
				// CreateSubKey needs write access to HKLM; without it the exception is reported as
				// code 9.
				key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(prefixKey, Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);

				RenroTo.CryptoData sPassword = new RenroTo.CryptoDataClass();
				RenroTo.CryptoData ePassword = new RenroTo.CryptoDataClass();

				// The same passphrase and algorithm must be used in DecriptPwd, otherwise stored
				// passwords cannot be read back.
				fKey =  crypt.DeriveKey("<KEY_PASSPHRASE>", RenroTo.pcaAlgorithms.pcaAES, RenroTo.pclKeyLength.pcl256bit);
				// Binary encoding, one byte a character (Latin-1): characters beyond Latin-1 in the
				// password are not kept through the round trip.
				sPassword.FromString( this.Password , RenroTo.pcfEncodingFormat.pcfBinary); 
				ePassword  = fKey.Encrypt(sPassword , true);

                    
				// Stored as Base64 text because the registry value is a string; DecriptPwd decodes
				// it with the matching format.
				key.SetValue(pwdKey,ePassword.ToString(RenroTo.pcfEncodingFormat.pcfBase64));
				key.SetValue(utenteKey, this.Utente);
				key.SetValue(serverKey, this.ftpAddress);

			}
			catch(Exception)	
			{
				_lastError = (int)DsError.REG_WRITE_ERROR;
			}
			finally
			{
				// Destroy runs even when writing fails, so the derived key is released on every
				// path, and so is the registry key.
				if (fKey != null) fKey.Destroy();
				if (key != null) key.Close();
			}
			return _lastError;
		}


		//lancia DSUpdate
		public int RunDsUpdate()
		{
			// Cleared before the licence prompt so WaitDsFinish does not wait on a process from an
			// earlier launch when this one is refused or fails.
			bRun = false;

			_lastError = 0;

			if (CallLicenceForm())
			{

				//se DsUpdate non ha directory di installazione
				if (DSUPath == "")
				{
					_lastError = 5;
					return _lastError;
				}

				DSUProcess = new Process();
				
				DSUProcess.StartInfo.FileName = Path.Combine(DSUPath, DSUFileName);
				DSUProcess.StartInfo.Arguments = this.dsArgument;

				try 
				{
					if (!DSUProcess.Start()) 
						_lastError = 6;
					else
						bRun = true;
				}
				catch (Win32Exception)
				{
					_lastError = 7;
				}
				catch (Exception)
				{
					_lastError = 6;
				}
			}
			else
			{
				// -1 means the user did not accept the licence, distinct from launch failures.
				_lastError = -1;
			}
			return _lastError;
		}

		//Metodo che  visualizza la form della licenza
		private bool CallLicenceForm()
		{
			Licenza lic = new Licenza();
			// Modal: RunDsUpdate blocks until the prompt is closed.
			lic.ShowDialog();
			if (lic.response == DsDisclaimerLic.ACC_ORA)
			{
				return true;
			}
			else
			{
				return false;
			}
		}


		//Leggi le opzioni dalle chiavi di registro
		//torna 0 se TUTTO va bene, altrimenti torna il numero dell'errore							
		public int ReadOptions()
		{
			string cUtente = null; 
			string cPassword = null;
			string cftpAddress = null;
			string cMirrorSel = null;
			int nRes = 1;

			// A configured MirrorSel takes priority: when it is set, the encrypted mirror file is
			// the only source and the registry credentials are never consulted, even if reading
			// the file fails.
			if (GetMirrorSel(out cMirrorSel) == true) 
			{
				if (GetParamByMirroDat( cMirrorSel, ref cPassword, ref cUtente, ref cftpAddress) == true)
				{
					nRes = 0;
				}
			}
			else if (GetParamByReg(ref cPassword, ref cUtente, ref cftpAddress) == true)
			{
				nRes = 0;
			}

			if (nRes == 0)
			{
				// Both sources can return blank values; a whitespace-only field is rejected here
				// with code 16 so callers never receive partial credentials.
				if (cftpAddress == null || cUtente == null || cPassword == null || cftpAddress.Trim() == "" || cUtente.Trim() == "" || cPassword.Trim() == "" )
				{
					_lastError = (int)DsError.CONN_PARAM;
					nRes = lastError;
				}			
			}
			else
				nRes = _lastError;

			// Properties are overwritten only on full success; on any failure they keep their
			// previous values.
			if (nRes == 0)
			{
				_Password = cPassword;
				_Utente = cUtente;
				_ftpAddress = cftpAddress;				
			}

			return nRes;
		}

		private bool GetParamByMirroDat( string cMirrorSel, ref string cPassword, ref string cUtente, ref string cftpAddress)
		{			

			string cDSPath;
			

			//prendo il percorso di InstallDir in DSUpdate
			if (CRegKey.GetInstallDirDSUpdate(out cDSPath) == false)
			{
				//non posso accedere alla chiave di registro di dsUpdate
				_lastError = (int)DsError.REG_READ_ERROR;
				return false;
			}

			//se non  configurato DsUpdate... torna errore
			if (cDSPath == null)
			{
				_lastError = (int)DsError.DSNOT_INSTALD;
				return false;
			}

			string cFileDat = Path.Combine(cDSPath, MirrorDatFileName);

			//se non esiste il file crypto file Mirror.dat  torna errore..
			if (File.Exists(cFileDat) == false)
			{
				_lastError = (int)DsError.MIRRORDAT_FOUND;
				return false;
			}



			//il file  vuoto..
			if (CSharpExtend.IsEmptyFile(cFileDat))
			{
				_lastError = (int)DsError.FILE_EMPTY;
				return false;
			}						

			AWCrypto crypto = new AWCrypto();
			string cFileDecrip = null;

			if (crypto.DecripFile( cFileDat , ref cFileDecrip, "<RSA_PRIVATE_KEY>" )  == false)
			{
				_lastError = (int)DsError.DECRIP_MIRRORDAT;
				return false;
			}
			
			CINIFile cIni = new CINIFile();			
			cftpAddress = cIni.GetValueByIniString(cFileDecrip, cMirrorSel, serverKey);			
			cUtente = cIni.GetValueByIniString(cFileDecrip, cMirrorSel, utenteKey);
			// The file uses "Password" as its key name, unlike the registry value named by pwdKey.
			cPassword = cIni.GetValueByIniString(cFileDecrip, cMirrorSel, "Password");

			// Only missing entries are caught here; blank values are rejected later by
			// ReadOptions.
			if (cftpAddress == null || cUtente == null || cPassword == null)
			{		
                _lastError = (int)DsError.CONN_PARAM_MIRRORDAT;
				return false;
			}

			return true;
			
		}


		//legge il mirrorSel dal file di configurazione di DsUpdate
		//torna false in caso di problemi
		private bool GetMirrorSel(out string cMirroSel)
		{
			cMirroSel = null;

			try
			{
				Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(prefixKey , false);
				
				// Legge dalla chiave il Valore
				if (key != null)
				{
					cMirroSel = (string) key.GetValue("MirrorSel", null);
					key.Close();
					// An empty MirrorSel counts as not set, so ReadOptions falls back to the
					// registry.
					if (cMirroSel!=null && cMirroSel!="")
						return true;

				}
				else
				{
					// Only the missing key sets an error; a key without MirrorSel returns false
					// with no error code.
					_lastError = (int)DsError.REG_NOT_SET;
				}

			}
			catch(Exception)	
			{	
				//errore durante l'apertura della chaive di rgistro prefixKey
				_lastError = (int)DsError.REG_READ_ERROR;
			}
			
			return false;
		}

		public int RunDsUpdateOpt(ref Process dsProcess)
		{						
			_lastError = (int)DsError.NO_ERROR;

			//se DsUpdate non ha directory di installazione
			if (DSUPath == "")
			{
				_lastError = (int)DsError.DSNOT_INSTALD;
				return _lastError;
			}


			// The caller gets the Process that is started, to wait on it.
			dsProcess  = new Process();

			dsProcess.StartInfo.FileName = Path.Combine(DSUPath, DSUFileName);
			dsProcess.StartInfo.Arguments = "/OPZ";


			try 
			{
				if (!dsProcess.Start()) 
					_lastError = (int)DsError.DSSTART_ERROR;
			}
			catch (Win32Exception)
			{
				_lastError = (int)DsError.DSSTART_USERCANC;
			}
			catch (Exception)
			{
				_lastError = (int)DsError.DSSTART_ERROR;
			}
		
			return _lastError;
		}

		/*
		 * 
		 * Aspetta che L'UltimalancioDSUpdate per finire
		 * */
		public bool WaitDsFinish()
		{
            if (bRun == true && DSUProcess != null)
            {
                // Blocks with no timeout until the updater exits.
                DSUProcess.WaitForExit();
                return true;
            }
            return false;
		}

        //legge i parametri di configurazione direttamente dal registro di sistema
        //torna false se ha errori...
        private bool GetParamByReg(ref string cPassword, ref string cUtente, ref string cftpAddress)
        {			
			bool bRet = true;

			RenroTo.Crypto  crypt =  new RenroTo.CryptoClass(); 
			RenroTo.CryptoKey fKey = null;



			try 
			{

				Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(prefixKey);

				// Legge dalla chiave il Valore
				if (key != null)
				{
					cPassword = (string) key.GetValue(pwdKey);
					cUtente = (string) key.GetValue(utenteKey);
					cftpAddress = (string) key.GetValue(serverKey);
					key.Close();

					// se non riesce a trovare la chiave di rgistro che contiene la configurazione ritorna errore.
					if (cPassword == null || cPassword.Trim().Length==0 || cPassword.Trim()=="")
					{
						_lastError = (int)DsError.PWD_NULL;
						return false;
					}

					// A failed decryption returns null and sets code 10, which is then overwritten
					// with 1.
					cPassword = DecriptPwd(cPassword);          
					if (cPassword == null)
					{
						_lastError = (int)DsError.PWD_NULL;
						bRet=false;
					}
					else if (cUtente == null || cUtente.Trim().Length==0 || cUtente.Trim()=="")
					{
						_lastError = (int)DsError.USER_NULL;
						bRet=false;
					}
					else if (cftpAddress == null || cftpAddress.Trim().Length==0 || cftpAddress.Trim()=="")
					{
						_lastError = (int)DsError.FTP_NULL;
						bRet=false;
					}
				}
				else
				{
					_lastError = (int)DsError.REG_NOT_SET;
					bRet = false;
				}

			}
			catch (Exception)
			{
				_lastError = (int)DsError.REG_READ_ERROR;
				bRet = false;
			}
			finally
			{
				if (fKey != null) fKey.Destroy();
			}
			return bRet;
		}


		//metodo di decriptazione della password 
		private string DecriptPwd(string cPwd)
		{
			RenroTo.Crypto  crypt =  new RenroTo.CryptoClass(); 
			RenroTo.CryptoKey fKey = null;

			if (cPwd == null) return null;

			try 
			{
				fKey =  crypt.DeriveKey("<KEY_PASSPHRASE>", RenroTo.pcaAlgorithms.pcaAES, RenroTo.pclKeyLength.pcl256bit);
                
				RenroTo.CryptoData cSrc = new RenroTo.CryptoDataClass();
				RenroTo.CryptoData cDst = new RenroTo.CryptoDataClass();
                                
				cSrc.FromString( cPwd , RenroTo.pcfEncodingFormat.pcfBase64);
				cDst  = fKey.Decrypt(cSrc , true);
				if (cDst!=null)
					return cDst.ToString(RenroTo.pcfEncodingFormat.pcfBinary);
				else
					return null;
                
			}
			
			catch (Exception)
			{
				_lastError = (int)DsError.REG_DECIFPWD_ERROR;
				return null;
			}
		}

 

    }

}//fine namespace
