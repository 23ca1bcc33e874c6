/*
 * Manages a LocalDB database that holds three kinds of church and civil records, one table each,
 * through a single shared SqlConnection and three in-memory FORMDATA records. Each record pairs a
 * column-name list with a value array of equal length, with Id at index 0. CreateDatabase runs
 * folder access, then an existence check, then database and table creation, in that order.
 * Retrieve, SearchFromTo and Update move rows between the tables and those records through
 * ExecuteReaderQuery, Search, AddNewRow and UpdateFromID. Most methods call OpenConnection
 * themselves, which returns early when the connection is already open, and several leave it open.
 * Failures show a message box and return a CLog.FLAGS code, with 0 meaning success.
 */
using System;
using System.Collections.Generic;
//----------------------------------------------------------------------------
using System.Data;
using System.Data.SqlClient;
//----------------------------------------------------------------------------
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
//----------------------------------------------------------------------------
using System.Windows.Forms;
//----------------------------------------------------------------------------

namespace DorreRex
{
    //----------------------------------------------------------------------------
	public class CMyDatabase
    {
		//--------------------------------------------------------------------------
		public enum DATATYPE: short
		{
			/// <summary>
			/// Each value selects one table and its record in every method below: BAPTISI maps to
			/// TableBaptisi and m_BaptisiData, AGAMIA to TableAgamia and m_AgamiaData, and
			/// MARRIAGE_DECLARATION to TableMarriage and m_MarriageData; any other short cast to
			/// this enum matches no branch.
			/// </summary>
			BAPTISI,                // 0
			AGAMIA,                 // 1
			MARRIAGE_DECLARATION    // 2
		};
		//--------------------------------------------------------------------------
		public string				m_sDBname;       // μόνο το όνομα
		/// <summary>
		/// Full path of the .mdf file, set by CreateDatabase and DeleteDatabase to the application
		/// folder, a backslash, the name and ".mdf", for example C:\App plus Records giving
		/// C:\App\Records.mdf.
		/// </summary>
		public string				m_sDBpath;       // και η τοποθεσία
		/// <summary>
		/// Holds the baptism column list and current values; Retrieve refills its value array from
		/// a table row, and Update, AddNewRow and UpdateFromID write its values back by index.
		/// </summary>
		public FORMDATA				m_BaptisiData;	 // για να γεμίζει η φόρμα καταχώρισης
		/// <summary>
		/// Same role as m_BaptisiData for the TableAgamia row, with 29 slots.
		/// </summary>
		public FORMDATA				m_AgamiaData;	 // για να γεμίζει η φόρμα καταχώρισης
		/// <summary>
		/// Same role as m_BaptisiData for the TableMarriage row, with 81 slots, the widest of the
		/// three.
		/// </summary>
		public FORMDATA				m_MarriageData;	 // για να γεμίζει η φόρμα καταχώρισης
		//--------------------------------------------------------------------------
		private SqlConnection       m_sqlConnection = null;
		/// <summary>
		/// Set only by the constructor and used for the application folder, the backup folder
		/// setting, event viewer messages, the record count refresh and the pMyDatabase reference
		/// through which many methods reach the three records.
		/// </summary>
		public	MainForm			m_pMainForm = null;
		//-----------------------------------------------------------------
		public CMyDatabase(MainForm pMainForm)
		{
			// Allocates the three records, sets each column list in CREATE TABLE order, and sizes
			// each value array from its list, so index i of m_sArrValue always pairs with column
			// i; the connection object is built here but not opened.
			m_BaptisiData = new FORMDATA();
			m_AgamiaData = new FORMDATA();
			m_MarriageData = new FORMDATA();
			//---------------------
			// οι στήλες των πινάκων, με την σειρά του CREATE TABLE (Id στο 0)
			// TableBaptisi
			m_BaptisiData.m_sArrColName = new string[] {
				"Id", "BookNum", "BookYear", "Priest", "Day", "Month", "Year", "Gender",
				"Father", "Mother", "Family", "Birthplace", "Birthdate", "RegNum", "RegVolume", "RegYear",
				"RegName1", "BirthGivenName", "GodParentTitle", "GodParentName", "GodParentAddressTitle", "GodParentAddress", "SignGodParentTitle", "RegName2" };
			// 24 names give 24 slots, Id at 0, BookNum at 1, BookYear at 2; ExecuteReaderQuery
			// reads columns by ordinal, so this order must match the TableBaptisi definition
			// exactly.
			m_BaptisiData.m_sArrValue = new string[m_BaptisiData.m_sArrColName.Length];
			// TableAgamia
			m_AgamiaData.m_sArrColName = new string[] {
				"Id", "BookNum", "BookYear", "Priest", "GenderTitle", "Name", "Father", "Mother",
				"Family", "IDnum", "IDdate", "IDregistry", "BirthTitle", "Birthplace", "Address", "AddressTitle",
				"AddressYear", "Age", "Profession", "Nationality", "Religion", "Marriage", "PartnerTitle", "PartnerName",
				"PartnerFather", "MarriagePlace", "Title", "DayMonth", "Year" };
			// 29 names give 29 slots; the order must match the TableAgamia definition column for
			// column.
			m_AgamiaData.m_sArrValue = new string[m_AgamiaData.m_sArrColName.Length];
			// TableMarriage
			m_MarriageData.m_sArrColName = new string[] {
				"Id", "BookNum", "BookYear", "RegNum", "RegVolume", "RegYear", "Priest", "Day",
				"Month", "Year", "Time", "SurnameH", "SurnameW", "NameH", "NameW", "ProfessionH",
				"ProfessionW", "ReligionH", "ReligionW", "NationalityH", "NationalityW", "AFMH", "AFMW", "AMKAH",
				"AMKAW", "InsuranceH", "InsuranceW", "BirthplaceH", "BirthplaceW", "BP_CountyH", "BP_CountyW", "BP_MunicipalityH",
				"BP_MunicipalityW", "BP_MunicipalityRegionH", "BP_MunicipalityRegionW", "BP_CountryH", "BP_CountryW", "BirthDateH", "BirthDateW", "PermanentAddressBeforeH",
				"PermanentAddressBeforeW", "PAB_CountyH", "PAB_CountyW", "PAB_MunicipalityH", "PAB_MunicipalityW", "PAB_MunicipalityRegionH", "PAB_MunicipalityRegionW", "PAB_CountryH",
				"PAB_CountryW", "MunicipalityH", "MunicipalityW", "MU_CountyH", "MU_CountyW", "MU_NumberH", "MU_NumberW", "FatherNameH",
				"FatherNameW", "MotherNameH", "MotherNameW", "PermanentAddressAfterH", "PermanentAddressAfterW", "PAA_CountyH", "PAA_CountyW", "PAA_MunicipalityH",
				"PAA_MunicipalityW", "PAA_MunicipalityRegionH", "PAA_MunicipalityRegionW", "PAA_CountryH", "PAA_CountryW", "ChildrenNameH", "ChildrenNameW", "FamilyStateBeforeH",
				"FamilyStateBeforeW", "MarriageGradeH", "MarriageGradeW", "EducationH", "EducationW", "MarriageLicenseNumberH", "MarriageLicenseNumberW", "MarriageFeeNumberH",
				"MarriageFeeNumberW" };
			// 81 names give 81 slots, index 0 to 80; the "// 10", "// 20" markers in the
			// TableMarriage definition count these same indexes, with Time at 10 and
			// MarriageFeeNumberW at 80.
			m_MarriageData.m_sArrValue = new string[m_MarriageData.m_sArrColName.Length];
			// Runs only after all three value arrays exist, since it calls Reset on each record.
			ResetFormData();
			//---------------------
			// σύνδεσμος του κύριου form
			m_pMainForm = pMainForm;
			//---------------------
			// LocalDB -> SQL EXPRESS LOCAL DATABASE FILE'S
			string sConnection = "Data Source=(LocalDB)\\MSSQLLocalDB;" +
								 "AttachDbFilename=" + m_sDBpath + ";" +
								 "Integrated Security=True;";
			//---------------------
			// το String της βάσης δεδομένων
			m_sqlConnection = new SqlConnection(sConnection);
		}
		//--------------------------------------------------------------------------
		public void ResetFormData()
		{
            // Retrieve calls this before every read and again after every failed read, so a failed
            // lookup does not leave the previous record's values in the form data.
            m_BaptisiData.Reset();
			m_AgamiaData.Reset();
			m_MarriageData.Reset();
		}
		//--------------------------------------------------------------------------
		// GET Functions
		//--------------------------------------------------------------------------
		public int GetNumColumns(DATATYPE datatype)
		{
			// Returns the column-list length, which is 24, 29 or 81. It reads through the main
			// form's pMyDatabase reference rather than this instance. A value outside the three
			// enum members, for example (DATATYPE)5, falls through to -1. ExecuteReaderQuery uses
			// this count in place of the numColumns it is given.
			if(datatype == DATATYPE.BAPTISI)
				return m_pMainForm.pMyDatabase.m_BaptisiData.m_sArrColName.Length;
			else if(datatype == DATATYPE.AGAMIA)
				return m_pMainForm.pMyDatabase.m_AgamiaData.m_sArrColName.Length;
			else if(datatype == DATATYPE.MARRIAGE_DECLARATION)
				return m_pMainForm.pMyDatabase.m_MarriageData.m_sArrColName.Length;
			return -1;
		}
		//--------------------------------------------------------------------------
		// Handling of database files
		//--------------------------------------------------------------------------
		public bool CreateDatabase(string sDBname)
		{
            // Sets the name and path fields first, because IsDatabasePresent, the CREATE DATABASE
            // text and the table checks all read them. It stops with false at the first failing
            // step. An existing database skips creation but still goes through
            // CreateDatabaseTables, so missing tables are added to it.
            SqlCommand     sqlCommand = null;
			//---------------------
            m_sDBname = sDBname;
            // For example, an application folder C:\App and sDBname "Records" give
            // C:\App\Records.mdf.
            m_sDBpath = m_pMainForm.m_AppFolder + "\\" + sDBname + ".mdf";
			//---------------------
			// παραχωρούμε άδεια στο φάκελο της εφαρμογής
			if(!GrantAccessToDatabase(m_pMainForm.m_AppFolder))
				return false;
			//---------------------
			// έλεγχος για την ύπαρξη της βάσης δεδομένων
			if(!IsDatabasePresent())
			{
				// The primary data file is placed at m_sDBpath with logical name "<name>_data",
				// the same logical name RestoreDatabaseFile moves. It starts at 3 MB and grows by
				// 10% up to 10 GB.
				string sCreateDB = 
                    "CREATE DATABASE "+ m_sDBname +" ON PRIMARY (NAME = "+ m_sDBname +"_data, FILENAME = '" + m_sDBpath +"', SIZE = 3MB, MAXSIZE = 10GB, FILEGROWTH = 10%);";
				//---------------------
                sqlCommand = new SqlCommand(sCreateDB, m_sqlConnection);
				// Runs on the shared connection, and the finally closes it on success and on
				// failure alike, so CreateDatabaseTables starts from a closed connection and opens
				// it itself.
				try
				{
                    // A false return is not checked here; OpenConnection has already shown its
                    // message, and ExecuteNonQuery on an unopened connection then throws into the
                    // catch below.
                    OpenConnection();
                    sqlCommand.ExecuteNonQuery();
				}
				catch(Exception ex)
				{
					MessageBox.Show("Απέτυχε η δημιουργία της βάσης δεδομένων (" + ex.Message + ")\n" +
									"Η εφαρμογή 'SQL Server Management Studio' βοηθά στην επισκόπηση των τοπικών LocalDB βάσεων δεδομένων",
									"Error",
									MessageBoxButtons.OK,
									MessageBoxIcon.Error);
					// Returning from inside the catch still runs the finally, so the connection is
					// closed before the caller sees false.
					return false;
				}
				finally
				{
					CloseConnection();
				}
			}
			//---------------------
			// έλεγχος για την ύπαρξη των πινάκων της βάσης δεδομένων
			if(!CreateDatabaseTables())
				return false;
            //---------------------
            m_pMainForm.AddEventViewerMessage("Επιτυχής σύνδεση στη βάση δεδομένων");
            //---------------------
            return true;
		}
		//--------------------------------------------------------------------------
		public bool DeleteDatabase(string sDBname)
		{
            // Uses the same name and path set-up as CreateDatabase, but the GrantAccessToDatabase
            // result is ignored and a missing database goes straight to the success message. Only
            // a failing DROP returns false.
            SqlCommand     sqlCommand = null;
			//---------------------
            m_sDBname = sDBname;
            m_sDBpath = m_pMainForm.m_AppFolder + "\\" + sDBname + ".mdf";
			//---------------------
			// παραχωρούμε άδεια στο φάκελο της εφαρμογής
            GrantAccessToDatabase(m_pMainForm.m_AppFolder);
			//---------------------
			if(IsDatabasePresent())
			{
                // Drops the database by the name just stored in m_sDBname, on the shared
                // connection.
                string sDeleteDB = "DROP DATABASE " + m_sDBname + ";";
				//---------------------
                sqlCommand = new SqlCommand(sDeleteDB, m_sqlConnection);
				// As in CreateDatabase, the finally closes the connection whether the DROP
				// succeeds or throws.
				try
				{
                    OpenConnection();
                    sqlCommand.ExecuteNonQuery();
				}
				catch(Exception ex)
				{
					MessageBox.Show("Απέτυχε η διαγραφή της βάσης δεδομένων (" + ex.Message + ")",
									"Error",
									MessageBoxButtons.OK,
									MessageBoxIcon.Error);
					return false;
				}
				finally
				{
					CloseConnection();
				}
			}
			//---------------------
			MessageBox.Show("Επιτυχής διαγραφή της βάσης δεδομένων (" + m_sDBpath + ")");
			// true covers both a dropped database and one that IsDatabasePresent did not find.
			return true;
		}
		//--------------------------------------------------------------------------
		public bool GrantAccessToDatabase(string sPath)
		{
			// Adds an allow rule giving the current Windows user full control of the folder,
			// inherited by files (ObjectInherit) and subfolders (ContainerInherit), so the .mdf
			// created inside is reachable under that account. Any exception, such as missing
			// rights to change the folder's ACL, shows a message and returns false.
			try
			{
                DirectoryInfo info = new DirectoryInfo(sPath);
                WindowsIdentity self = System.Security.Principal.WindowsIdentity.GetCurrent();
                DirectorySecurity ds = info.GetAccessControl();
                // PropagationFlags.None lets the rule apply to the folder itself as well as to the
                // children it is inherited by.
                ds.AddAccessRule(new FileSystemAccessRule(self.Name, FileSystemRights.FullControl, InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit, PropagationFlags.None, AccessControlType.Allow));
                // AddAccessRule changed only the in-memory security object; this call writes it
                // back to the folder, and without it the rule would have no effect.
                info.SetAccessControl(ds);
            }
			catch(Exception ex)
			{
				MessageBox.Show("Απέτυχε η παραχώρηση άδειας για την δημιουργία της βάσης δεδομένων (" + ex.Message + ")\n" +
								"Ίσως να πρέπει να εγκατασταθεί η εφαρμογή σε άλλο φάκελο.",
								"Error",
								MessageBoxButtons.OK,
								MessageBoxIcon.Error);
				return false;
			}
			//---------------------
			return true;
		}
		//--------------------------------------------------------------------------
		public bool IsDatabasePresent()
		{
            // Checks the name currently in m_sDBname, so callers set that field first. On success
            // the connection is closed after the query. If the query throws, the catch is reached
            // before CloseConnection, and the connection can stay open.
            SqlCommand sqlCommand = null;
            //---------------------
            string sQuery;
            bool   bresult = false;
			//---------------------
            try
            {
                // Presence means the name is listed in sys.databases. A null scalar leaves
                // iDatabaseId at 0, which reads as absent. A query error also reads as absent after
                // a message box.
                sQuery = String.Format("SELECT database_id FROM sys.databases WHERE Name = '{0}'", m_sDBname);
                //---------------------
                using(sqlCommand = new SqlCommand(sQuery, m_sqlConnection))
				{
					// open the connection if not open
                    OpenConnection();
					//---------------------
					object resultObj = sqlCommand.ExecuteScalar();
					// Stays 0 when TryParse fails as well as when the scalar is null, so both read
					// as absent.
					int    iDatabaseId = 0;
					//---------------------
					if(resultObj != null)
    					int.TryParse(resultObj.ToString(), out iDatabaseId);
					//---------------------
					//close connection to Db
					CloseConnection();
					//---------------------
					bresult = (iDatabaseId > 0);
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show("Aπέτυχε ο έλεγχος ύπαρξης της βάσης δεδομένων (" + ex.Message + ")");
				bresult = false;
			}
    		//---------------------
    		return bresult;
		}
		//--------------------------------------------------------------------------
		public bool CreateDatabaseTables()
		{
			// Opens the connection and leaves it open on every return after that. For each of the
			// three tables it asks OBJECT_ID, with type 'U' for user table, whether the three-part
			// name exists, and runs CREATE TABLE only when the answer is 'false'. Repeated calls
			// therefore add only missing tables and never alter existing ones. The first failed
			// create returns false and leaves the later tables untouched.
			string			  	  sCommand;
			string			      sColumn_names;
			// 
            SqlCommand			sqlCommand = null;
			//---------------------
			// ανοίγουμε την βάση δεδομένων
			if(!OpenConnection())
			{
				// OpenConnection has already shown its own message on failure, so the user sees
				// two.
				MessageBox.Show("Απέτυχε η σύνδεση στην βάση δεδομένων");
				return false;
			}
			//---------------------
			// ΠΙΝΑΚΑΣ ΔΕΔΟΜΕΝΑ ΒΑΠΤΙΣΤΙΚΗΣ ΑΚΟΛΟΥΘΙΑΣ
			//---------------------
			string sTABLE = "TableBaptisi";
			//---------------------
			// ελέγχουμε για την ύπαρξη του συγκεκριμένου πίνακα
			sCommand = string.Format("IF OBJECT_ID('{0}', 'U') IS NOT NULL SELECT 'true' ELSE SELECT 'false'",
									 m_sDBname + ".dbo." + sTABLE);
			// The query returns the text 'true' or 'false', which Convert.ToBoolean parses. An
			// exception from this existence check is not caught in this method and passes to the
			// caller.
			sqlCommand = new SqlCommand(sCommand, m_sqlConnection);
			sqlCommand.CommandType = CommandType.Text;
			//---------------------
			if(Convert.ToBoolean(sqlCommand.ExecuteScalar()) == false)
			{
				// Every column but Id is NVARCHAR(255), which ExecuteReaderQuery reads with
				// GetString, and Id is the only int column, read with GetInt32. Only BookNum and
				// BookYear are NOT NULL, and Update uses that pair to find a row. The order must
				// equal m_BaptisiData's column list.
				sColumn_names = "[Id]                    INT IDENTITY NOT NULL," +
								"[BookNum]               NVARCHAR(255) NOT NULL," +
								"[BookYear]              NVARCHAR(255) NOT NULL," +
								"[Priest]                NVARCHAR(255) NULL," +
								"[Day]                   NVARCHAR(255) NULL," +
								"[Month]                 NVARCHAR(255) NULL," +
								"[Year]                  NVARCHAR(255) NULL," +
								"[Gender]                NVARCHAR(255) NULL," +
								"[Father]                NVARCHAR(255) NULL," +
								"[Mother]                NVARCHAR(255) NULL," +
								"[Family]                NVARCHAR(255) NULL," +
								"[Birthplace]            NVARCHAR(255) NULL," +
								"[Birthdate]             NVARCHAR(255) NULL," +
								"[RegNum]                NVARCHAR(255) NULL," +
								"[RegVolume]             NVARCHAR(255) NULL," +
								"[RegYear]               NVARCHAR(255) NULL," +
								"[RegName1]              NVARCHAR(255) NULL," +
								"[BirthGivenName]        NVARCHAR(255) NULL," +
								"[GodParentTitle]        NVARCHAR(255) NULL," +
								"[GodParentName]         NVARCHAR(255) NULL," +
								"[GodParentAddressTitle] NVARCHAR(255) NULL," +
								"[GodParentAddress]      NVARCHAR(255) NULL," +
								"[SignGodParentTitle]    NVARCHAR(255) NULL," +
								"[RegName2]              NVARCHAR(255) NULL,";
				//--------------------------
				string sTable_query = "CREATE TABLE " + m_sDBname + ".dbo." + sTABLE + "(" + sColumn_names + "PRIMARY KEY CLUSTERED([Id] ASC));";
				//--------------------------
				using(sqlCommand = new SqlCommand(sTable_query, m_sqlConnection))
				{
					// The using disposes the create command whether it succeeds or throws.
					try
					{
						sqlCommand.ExecuteNonQuery();
					}
					catch(Exception ex)
					{
						MessageBox.Show("Απέτυχε η δημιουργία πίνακα στην βάση δεδομένων (" + ex.Message + ")");
						// Returns with the connection still open and skips the Agamia and Marriage
						// checks.
						return false;
					}
				}
			}
			//---------------------
			// ΠΙΝΑΚΑΣ ΔΕΔΟΜΕΝΑ ΑΓΑΜΙΑΣ ΑΚΟΛΟΥΘΙΑΣ
			//---------------------
			sTABLE = "TableAgamia";
			//---------------------
			// ελέγχουμε για την ύπαρξη του συγκεκριμένου πίνακα
			sCommand = string.Format("IF OBJECT_ID('{0}', 'U') IS NOT NULL SELECT 'true' ELSE SELECT 'false'",
									 m_sDBname + ".dbo." + sTABLE);
			// Same existence check as for TableBaptisi, now with the TableAgamia name.
			sqlCommand = new SqlCommand(sCommand, m_sqlConnection);
			sqlCommand.CommandType = CommandType.Text;
			//---------------------
			if(Convert.ToBoolean(sqlCommand.ExecuteScalar()) == false)
			{
				// 29 columns, in the same order as m_AgamiaData's column list; Id, BookNum and
				// BookYear follow the same pattern as in TableBaptisi.
				sColumn_names = "[Id]            INT IDENTITY  NOT NULL," +
								"[BookNum]       NVARCHAR(255) NOT NULL," +
								"[BookYear]      NVARCHAR(255) NOT NULL," +
								"[Priest]        NVARCHAR(255) NULL," +
								"[GenderTitle]   NVARCHAR(255) NULL," +
								"[Name]          NVARCHAR(255) NULL," +
								"[Father]        NVARCHAR(255) NULL," +
								"[Mother]        NVARCHAR(255) NULL," +
								"[Family]        NVARCHAR(255) NULL," +
								"[IDnum]         NVARCHAR(255) NULL," +
								"[IDdate]        NVARCHAR(255) NULL," +
								"[IDregistry]    NVARCHAR(255) NULL," +
								"[BirthTitle]    NVARCHAR(255) NULL," +
								"[Birthplace]    NVARCHAR(255) NULL," +
								"[Address]       NVARCHAR(255) NULL," +
								"[AddressTitle]  NVARCHAR(255) NULL," +
								"[AddressYear]   NVARCHAR(255) NULL," +
								"[Age]           NVARCHAR(255) NULL," +
								"[Profession]    NVARCHAR(255) NULL," +
								"[Nationality]   NVARCHAR(255) NULL," +
								"[Religion]      NVARCHAR(255) NULL," +
								"[Marriage]      NVARCHAR(255) NULL," +
								"[PartnerTitle]  NVARCHAR(255) NULL," +
								"[PartnerName]   NVARCHAR(255) NULL," +
								"[PartnerFather] NVARCHAR(255) NULL," +
								"[MarriagePlace] NVARCHAR(255) NULL," +
								"[Title]         NVARCHAR(255) NULL," +
								"[DayMonth]      NVARCHAR(255) NULL," +
								"[Year]          NVARCHAR(255) NULL,";
				//--------------------------
				string sTable_query = "CREATE TABLE " + m_sDBname + ".dbo." + sTABLE + "(" + sColumn_names + "PRIMARY KEY CLUSTERED([Id] ASC));";
				//--------------------------
				using(sqlCommand = new SqlCommand(sTable_query, m_sqlConnection))
				{
					// Same create step as above; on failure TableMarriage is not checked.
					try
					{
						sqlCommand.ExecuteNonQuery();
					}
					catch(Exception ex)
					{
						MessageBox.Show("Απέτυχε η δημιουργία πίνακα στην βάση δεδομένων (" + ex.Message + ")");
						// Returns with the connection still open.
						return false;
					}
				}
			}
			//---------------------
			// ΠΙΝΑΚΑΣ ΔΕΔΟΜΕΝΑ ΔΗΛΩΣΗΣ ΠΡΟΣΩΠΙΚΟΥ ΓΑΜΟΥ (στο Δημαρχείο)
			//---------------------
			sTABLE = "TableMarriage";
			//---------------------
			// ελέγχουμε για την ύπαρξη του συγκεκριμένου πίνακα
			sCommand = string.Format("IF OBJECT_ID('{0}', 'U') IS NOT NULL SELECT 'true' ELSE SELECT 'false'",
									 m_sDBname + ".dbo." + sTABLE);
			// Same existence check for TableMarriage.
			sqlCommand = new SqlCommand(sCommand, m_sqlConnection);
			sqlCommand.CommandType = CommandType.Text;
			//---------------------
			if(Convert.ToBoolean(sqlCommand.ExecuteScalar()) == false)
			{
				// 81 columns, in the same order as m_MarriageData's column list; the trailing
				// markers give the zero-based index, with Id at 0.
				sColumn_names = "[Id]                      INT IDENTITY NOT NULL," +
								"[BookNum]                 NVARCHAR(255) NOT NULL," +
								"[BookYear]                NVARCHAR(255) NOT NULL," +
								"[RegNum]                  NVARCHAR(255) NULL," +
								"[RegVolume]               NVARCHAR(255) NULL," +
								"[RegYear]                 NVARCHAR(255) NULL," +
								"[Priest]                  NVARCHAR(255) NULL," +
								"[Day]                     NVARCHAR(255) NULL," +
								"[Month]                   NVARCHAR(255) NULL," +
								"[Year]                    NVARCHAR(255) NULL," +
								"[Time]                    NVARCHAR(255) NULL," + // 10
								"[SurnameH]                NVARCHAR(255) NULL," +
								"[SurnameW]                NVARCHAR(255) NULL," +
								"[NameH]                   NVARCHAR(255) NULL," +
								"[NameW]                   NVARCHAR(255) NULL," +
								"[ProfessionH]             NVARCHAR(255) NULL," +
								"[ProfessionW]             NVARCHAR(255) NULL," +
								"[ReligionH]               NVARCHAR(255) NULL," +
								"[ReligionW]               NVARCHAR(255) NULL," +
								"[NationalityH]            NVARCHAR(255) NULL," +
								"[NationalityW]            NVARCHAR(255) NULL," + // 20
								"[AFMH]                    NVARCHAR(255) NULL," +
								"[AFMW]                    NVARCHAR(255) NULL," +
								"[AMKAH]                   NVARCHAR(255) NULL," +
								"[AMKAW]                   NVARCHAR(255) NULL," +
								"[InsuranceH]              NVARCHAR(255) NULL," +
								"[InsuranceW]              NVARCHAR(255) NULL," +
								"[BirthplaceH]             NVARCHAR(255) NULL," +
								"[BirthplaceW]             NVARCHAR(255) NULL," +
								"[BP_CountyH]              NVARCHAR(255) NULL," +
								"[BP_CountyW]              NVARCHAR(255) NULL," + // 30
								"[BP_MunicipalityH]        NVARCHAR(255) NULL," +
								"[BP_MunicipalityW]        NVARCHAR(255) NULL," +
								"[BP_MunicipalityRegionH]  NVARCHAR(255) NULL," +
								"[BP_MunicipalityRegionW]  NVARCHAR(255) NULL," +
								"[BP_CountryH]             NVARCHAR(255) NULL," +
								"[BP_CountryW]             NVARCHAR(255) NULL," +
								"[BirthDateH]              NVARCHAR(255) NULL," +
								"[BirthDateW]              NVARCHAR(255) NULL," +
								"[PermanentAddressBeforeH] NVARCHAR(255) NULL," +
								"[PermanentAddressBeforeW] NVARCHAR(255) NULL," + // 40
								"[PAB_CountyH]             NVARCHAR(255) NULL," +
								"[PAB_CountyW]             NVARCHAR(255) NULL," +
								"[PAB_MunicipalityH]       NVARCHAR(255) NULL," +
								"[PAB_MunicipalityW]       NVARCHAR(255) NULL," +
								"[PAB_MunicipalityRegionH] NVARCHAR(255) NULL," +
								"[PAB_MunicipalityRegionW] NVARCHAR(255) NULL," +
								"[PAB_CountryH]            NVARCHAR(255) NULL," +
								"[PAB_CountryW]            NVARCHAR(255) NULL," +
								"[MunicipalityH]           NVARCHAR(255) NULL," +
								"[MunicipalityW]           NVARCHAR(255) NULL," + // 50
								"[MU_CountyH]              NVARCHAR(255) NULL," +
								"[MU_CountyW]              NVARCHAR(255) NULL," +
								"[MU_NumberH]              NVARCHAR(255) NULL," +
								"[MU_NumberW]              NVARCHAR(255) NULL," +
								"[FatherNameH]             NVARCHAR(255) NULL," +
								"[FatherNameW]             NVARCHAR(255) NULL," +
								"[MotherNameH]             NVARCHAR(255) NULL," +
								"[MotherNameW]             NVARCHAR(255) NULL," +
								"[PermanentAddressAfterH]  NVARCHAR(255) NULL," +
								"[PermanentAddressAfterW]  NVARCHAR(255) NULL," + // 60
								"[PAA_CountyH]             NVARCHAR(255) NULL," +
								"[PAA_CountyW]             NVARCHAR(255) NULL," +
								"[PAA_MunicipalityH]       NVARCHAR(255) NULL," +
								"[PAA_MunicipalityW]       NVARCHAR(255) NULL," +
								"[PAA_MunicipalityRegionH] NVARCHAR(255) NULL," +
								"[PAA_MunicipalityRegionW] NVARCHAR(255) NULL," +
								"[PAA_CountryH]            NVARCHAR(255) NULL," +
								"[PAA_CountryW]            NVARCHAR(255) NULL," +
								"[ChildrenNameH]           NVARCHAR(255) NULL," +
								"[ChildrenNameW]           NVARCHAR(255) NULL," + // 70
								"[FamilyStateBeforeH]      NVARCHAR(255) NULL," +
								"[FamilyStateBeforeW]      NVARCHAR(255) NULL," +
								"[MarriageGradeH]          NVARCHAR(255) NULL," +
								"[MarriageGradeW]          NVARCHAR(255) NULL," +
								"[EducationH]              NVARCHAR(255) NULL," +
								"[EducationW]              NVARCHAR(255) NULL," +
								"[MarriageLicenseNumberH]  NVARCHAR(255) NULL," +
								"[MarriageLicenseNumberW]  NVARCHAR(255) NULL," +
								"[MarriageFeeNumberH]      NVARCHAR(255) NULL," +
								"[MarriageFeeNumberW]      NVARCHAR(255) NULL,";
				//--------------------------
				string sTable_query = "CREATE TABLE " + m_sDBname + ".dbo." + sTABLE + "(" + sColumn_names + "PRIMARY KEY CLUSTERED([Id] ASC));";
				//--------------------------
				using(sqlCommand = new SqlCommand(sTable_query, m_sqlConnection))
				{
					// Last create step; a failure here leaves the first two tables in place.
					try
					{
						sqlCommand.ExecuteNonQuery();
					}
					catch(Exception ex)
					{
						MessageBox.Show("Απέτυχε η δημιουργία πίνακα στην βάση δεδομένων (" + ex.Message + ")");
						return false;
					}
				}
			}
			// Reached when all three tables existed or were created, with the connection still
			// open.
			return true;
		}
		//--------------------------------------------------------------------------
		public bool OpenConnection()
		{
			// An already open connection returns true without reopening. This lets nested calls
			// share one connection, as when Update calls Search and then UpdateFromID or
			// AddNewRow, each of which calls this again. Only SqlException and
			// InvalidOperationException are caught; other exceptions pass to the caller.
			if(m_sqlConnection.State == ConnectionState.Open)
			{
				return true;
			}
			//----------------------------------------
			try
			{
				// A connection in a state such as Broken is not Open, so it reaches Open here,
				// which throws InvalidOperationException, and the catch below handles it.
				m_sqlConnection.Open();
			}
			catch (SqlException ex)
			{
				MessageBox.Show("Απέτυχε η σύνδεση στην βάση δεδομένων (" + ex.Message + ")");
				return false;
			}
			catch (InvalidOperationException ex)
			{
				MessageBox.Show("Απέτυχε η σύνδεση στην βάση δεδομένων (" + ex.Message + ")");
				return false;
			}
			//----------------------------------------
			if(m_sqlConnection.State != ConnectionState.Open)
			{
				// Covers an Open call that returned without an exception but left the state other
				// than Open.
				MessageBox.Show("Απέτυχε η σύνδεση στην βάση δεδομένων");
				return false;
			}
			return true;
		}
		//--------------------------------------------------------------------------
		public bool CloseConnection()
		{	
			// A Closed connection returns true at once.
			if(m_sqlConnection.State == ConnectionState.Closed)
			{
				return true;
			}
			//----------------------------------------
			if(m_sqlConnection != null && m_sqlConnection.State == ConnectionState.Open)
			{
				// Only an Open connection is closed here. Any other state, such as Broken, is left
				// as it is and reported as a failure below because it is not Closed.
				m_sqlConnection.Close();
			}
			//----------------------------------------
			if(m_sqlConnection.State != ConnectionState.Closed)
			{
				MessageBox.Show("Απέτυχε να κλείσει η σύνδεση στην βάση δεδομένων");
				return false;
			}
			return true;
		}
		//--------------------------------------------------------------------------
		public short Retrieve(DATATYPE datatype, int rowID)
		{
			// Loads the row with that Id into the chosen record's value array. Passing the
			// record's existing, non-null value array selects ExecuteReaderQuery's single-row
			// mode, and on success the array reference is replaced by the array read from the row.
			// vModifyData stays null because that mode never touches it.
			string             sQuery = "";
			// Stays -1 and is returned as is when the datatype matches no branch, since no query
			// runs.
			short              nReturn = -1;
			List<string[]>     vModifyData = null;
			//---------------------
			if(!OpenConnection())
				return (short)CLog.FLAGS._FAIL_OPEN_;
			//---------------------
			ResetFormData();
			//---------------------
			if(datatype == DATATYPE.BAPTISI)
			{
				// rowID is an int, so the appended text is always a plain number such as 12,
				// giving "... where Id=12".
				sQuery = "select * from " + m_sDBname + ".dbo.TableBaptisi where Id=" + rowID.ToString();
				nReturn = ExecuteReaderQuery(datatype, ref m_BaptisiData.m_sArrValue, ref vModifyData, sQuery, m_BaptisiData.m_sArrColName.Length); 
			}
			else if(datatype == DATATYPE.AGAMIA)
			{
				sQuery = "select * from " + m_sDBname + ".dbo.TableAgamia where Id=" + rowID.ToString();
				nReturn = ExecuteReaderQuery(datatype, ref m_AgamiaData.m_sArrValue, ref vModifyData, sQuery, m_AgamiaData.m_sArrColName.Length); 
			}
			else if(datatype == DATATYPE.MARRIAGE_DECLARATION)
			{
				sQuery = "select * from " + m_sDBname + ".dbo.TableMarriage where Id=" + rowID.ToString();
				nReturn = ExecuteReaderQuery(datatype, ref m_MarriageData.m_sArrValue, ref vModifyData, sQuery, m_MarriageData.m_sArrColName.Length); 
			}
			//---------------------
			if(nReturn == (short)CLog.FLAGS._EMPTY_)
			{
				MessageBox.Show("Η βάση δεδομένων δεν περιέχει δεδομένα");
				ResetFormData();
			}
			if(nReturn == (short)CLog.FLAGS._TOO_MANY_VALUES_)
			{
				MessageBox.Show("Η βάση δεδομένων δεν περιέχει δεδομένα");
				ResetFormData();
			}
			// A reader exception (_FAIL_SEARCH_) or unequal row counters (_CORRUPTED_) both show
			// the "not read correctly" message and reset the records.
			if(nReturn == (short)CLog.FLAGS._FAIL_SEARCH_)
			{
				MessageBox.Show("Η βάση δεδομένων δεν διαβάστηκε σωστά");
				ResetFormData();
			}
			if(nReturn == (short)CLog.FLAGS._CORRUPTED_)
			{
				MessageBox.Show("Η βάση δεδομένων δεν διαβάστηκε σωστά");
				ResetFormData();
			}
			//---------------------
			return nReturn;
		}
		//--------------------------------------------------------------------------
		public short Search(DATATYPE datatype, //DB type
							string columnName1, // defines the field to search
							string cellValue1, // and the field's value
							string columnName2, // defines the field to search
							string cellValue2, // and the field's value
							ref int rowID) // the Id of the row found
		{
			// Finds the Id of a row whose column1 equals value1 and, when columnName2 is not
			// blank, whose column2 equals value2. Values are sent as parameters, while column
			// names are written into the SQL text, so they must be real column names of the table.
			// ExecuteScalar gives the Id of the first returned row only. With no match rowID stays
			// -1 and the method still returns 0, so callers test rowID > 0. The connection is left
			// open.
			SqlCommand         cmd;
			// -1 marks "not found" for every return path, including errors.
			rowID = -1;
			//---------------------
			if(!OpenConnection())
				return (short)CLog.FLAGS._FAIL_OPEN_;
			//---------------------
			columnName1 = columnName1.Trim();
			cellValue1 = cellValue1.Trim();
			columnName2 = columnName2.Trim();
			cellValue2 = cellValue2.Trim();
			//---------------------
			cmd = new SqlCommand();
			cmd.Connection  = m_sqlConnection;
			cmd.CommandType = CommandType.Text;
			//---------------------
			if(datatype == DATATYPE.BAPTISI)
			{
				// The two conditions are complementary, so exactly one CommandText is set for each
				// known datatype.
				if(columnName2.Length == 0)
					cmd.CommandText = "select Id from " + m_sDBname + ".dbo.TableBaptisi where " + columnName1 + "=@value1 ";
				if(columnName2.Length != 0)
					cmd.CommandText = "select Id from " + m_sDBname + ".dbo.TableBaptisi where " + columnName1 + "=@value1 AND " + columnName2 + "=@value2 ";
			}
			else if(datatype == DATATYPE.AGAMIA)
			{
				if(columnName2.Length == 0)
					cmd.CommandText = "select Id from " + m_sDBname + ".dbo.TableAgamia where " + columnName1 + "=@value1 ";
				if(columnName2.Length != 0)
					cmd.CommandText = "select Id from " + m_sDBname + ".dbo.TableAgamia where " + columnName1 + "=@value1 AND " + columnName2 + "=@value2 ";
			}
			else if(datatype == DATATYPE.MARRIAGE_DECLARATION)
			{
				if(columnName2.Length == 0)
					cmd.CommandText = "select Id from " + m_sDBname + ".dbo.TableMarriage where " + columnName1 + "=@value1 ";
				if(columnName2.Length != 0)
					cmd.CommandText = "select Id from " + m_sDBname + ".dbo.TableMarriage where " + columnName1 + "=@value1 AND " + columnName2 + "=@value2 ";
			}
			// @value2 is added in every case, including the one-column query, which does not
			// reference it.
			cmd.Parameters.AddWithValue("@value1", cellValue1);
			cmd.Parameters.AddWithValue("@value2", cellValue2);
			//---------------------
			// scaning Query
			try
			{
				// ExecuteScalar returns null when no row matches, and rowID then keeps -1; a
				// returned Id such as 7 is parsed into rowID.
				object resultObj = cmd.ExecuteScalar();
				//---------------------
				if(resultObj != null)
    				int.TryParse(resultObj.ToString(), out rowID);
			}
			catch(Exception ex)
			{
				MessageBox.Show("Απέτυχε η σάρωση στην βάση δεδομένων (" + ex.Message + ")");
				// Returns before rowID is touched, so it is still -1.
				return (short)CLog.FLAGS._FAIL_SEARCH_;
			}
			//---------------------
			return 0;
		}
        //--------------------------------------------------------------------------
        public short SearchFromTo(DATATYPE datatype, //DB type
                                  ref List<string[]> vDataRows, // the data rows found
                                  string columnName1, // defines the field to search
                                  string cellValueFrom1, // and the field's value from,
                                  string cellValueTo1, // and the field's value to,
                                  string columnName2, // defines the field to search
                                  string cellValueFrom2, // and the field's value from,
                                  string cellValueTo2) // and the field's value to
        {
			// Fills vDataRows with the rows whose column1, cast to int, lies between from1 and to1
			// inclusive, and, when columnName2 is given, whose column2 text lies between from2 and
			// to2. The int cast makes, for example, BookNum from 5 to 12 return rows 5 through 12.
			// As text that range would be empty, since '5' sorts after '12'. Does not open the
			// connection itself; ExecuteReaderQuery does.
			string		       QUERY = "";
			short			   nReturn = -1;
			// Left null, which selects ExecuteReaderQuery's all-rows mode, so matches are appended
			// to the caller's list.
			string[]		   sOneRowData = null;
			//---------------------
			columnName1 = columnName1.Trim();
			cellValueFrom1 = cellValueFrom1.Trim();
			cellValueTo1 = cellValueTo1.Trim();
			columnName2 = columnName2.Trim();
			cellValueFrom2 = cellValueFrom2.Trim();
			cellValueTo2 = cellValueTo2.Trim();
			//---------------------
			SqlParameter[] sqlParameters = new SqlParameter[]
			{
				new SqlParameter("@from1", cellValueFrom1),
				new SqlParameter("@to1", cellValueTo1),
				new SqlParameter("@from2", cellValueFrom2),
				new SqlParameter("@to2", cellValueTo2)
			};
			//---------------------
			if(datatype == DATATYPE.BAPTISI)
			{
				// For the one-column case, for example columnName1 "BookNum", the query becomes
				// "... where cast(BookNum as int) >= @from1 and cast(BookNum as int) <= @to1".
				if(columnName2.Length == 0)
					QUERY = "select * from " + m_sDBname + ".dbo.TableBaptisi where cast(" +
							columnName1 + " as int) >= @from1 and cast(" +
							columnName1 + " as int) <= @to1";
				// The second column is compared as NVARCHAR text, not cast, so only equal-width
				// values order as numbers.
				if(columnName2.Length != 0)
					QUERY = "select * from " + m_sDBname + ".dbo.TableBaptisi where cast(" +
							columnName1 + " as int)>=@from1 and cast(" + columnName1 + " as int)<=@to1 and " +
							columnName2 + ">=@from2 and " + columnName2 + "<=@to2";
				// The count passed here is replaced inside ExecuteReaderQuery by GetNumColumns, so
				// the arrays match the table's full row width.
				nReturn = ExecuteReaderQuery(datatype, ref sOneRowData, ref vDataRows, QUERY, m_BaptisiData.m_sArrColName.Length, sqlParameters);
			}
			else if(datatype == DATATYPE.AGAMIA)
			{
				if(columnName2.Length == 0)
					QUERY = "select * from " + m_sDBname + ".dbo.TableAgamia where cast(" +
							columnName1 + " as int) >= @from1 and cast(" +
							columnName1 + " as int) <= @to1";
				if(columnName2.Length != 0)
					QUERY = "select * from " + m_sDBname + ".dbo.TableAgamia where cast(" +
							columnName1 + " as int)>=@from1 and cast(" + columnName1 + " as int)<=@to1 and " +
							columnName2 + ">=@from2 and " + columnName2 + "<=@to2";
				nReturn = ExecuteReaderQuery(datatype, ref sOneRowData, ref vDataRows, QUERY, m_AgamiaData.m_sArrColName.Length, sqlParameters);
			}
			else if(datatype == DATATYPE.MARRIAGE_DECLARATION)
			{
				if(columnName2.Length == 0)
					QUERY = "select * from " + m_sDBname + ".dbo.TableMarriage where cast(" +
							columnName1 + " as int) >= @from1 and cast(" +
							columnName1 + " as int) <= @to1";
				if(columnName2.Length != 0)
					QUERY = "select * from " + m_sDBname + ".dbo.TableMarriage where cast(" +
							columnName1 + " as int)>=@from1 and cast(" + columnName1 + " as int)<=@to1 and " +
							columnName2 + ">=@from2 and " + columnName2 + "<=@to2";
				nReturn = ExecuteReaderQuery(datatype, ref sOneRowData, ref vDataRows, QUERY, m_MarriageData.m_sArrColName.Length, sqlParameters);
			}
			//---------------------
			if(nReturn != 0)
				vDataRows = new List<string[]>();
			//---------------------
			if(nReturn == (short)CLog.FLAGS._EMPTY_)
			{
				MessageBox.Show("Η βάση δεδομένων δεν περιέχει δεδομένα");
			}
			// _TOO_MANY_VALUES_ comes only from single-row mode, so with a null single-row array
			// this branch is not expected; it shows the same "no data" message.
			if(nReturn == (short)CLog.FLAGS._TOO_MANY_VALUES_)
			{
				MessageBox.Show("Η βάση δεδομένων δεν περιέχει δεδομένα");
			}
			if(nReturn == (short)CLog.FLAGS._FAIL_SEARCH_)
			{
				MessageBox.Show("Η βάση δεδομένων δεν διαβάστηκε σωστά");
			}
			if(nReturn == (short)CLog.FLAGS._CORRUPTED_)
			{
				MessageBox.Show("Η βάση δεδομένων δεν διαβάστηκε σωστά");
			}
			//---------------------
			return nReturn;
		}
		//--------------------------------------------------------------------------
		public short GetNumberOfRecords(DATATYPE datatype, ref int numRecords)
		{
			// Counts rows with count(Id), which equals the row count because Id is NOT NULL. It
			// does not open the connection, so the caller must have it open; otherwise
			// ExecuteScalar throws and _FAIL_SEARCH_ is returned with no message. numRecords is
			// changed only on success.
			SqlCommand	sqlCommand = null;
			//---------------------
			sqlCommand = new SqlCommand();
			// An unknown datatype leaves CommandText empty, and ExecuteScalar then throws into the
			// catch below.
			sqlCommand.Connection = m_sqlConnection;
			sqlCommand.CommandType = CommandType.Text;
			//---------------------
			if(datatype == DATATYPE.BAPTISI)
			{
				sqlCommand.CommandText = "select count(Id) from " + m_sDBname + ".dbo.TableBaptisi";
			}
			else if(datatype == DATATYPE.AGAMIA)
			{
				sqlCommand.CommandText = "select count(Id) from " + m_sDBname + ".dbo.TableAgamia";
			}
			else if(datatype == DATATYPE.MARRIAGE_DECLARATION)
			{
				sqlCommand.CommandText = "select count(Id) from " + m_sDBname + ".dbo.TableMarriage";
			}
			//---------------------
			try
			{
				object resultObj = sqlCommand.ExecuteScalar();
				//---------------------
				if(resultObj != null && resultObj != DBNull.Value)
    				numRecords = int.Parse(resultObj.ToString());
			}
			catch (Exception)
			{
				// no such table or no data
				return (short)CLog.FLAGS._FAIL_SEARCH_;
			}
			//---------------------
			return 0;
		}
		//--------------------------------------------------------------------------
		public int GetNextIncrementValue(DATATYPE datatype,
										 int startValue,
										 string columnName1, // defines the field to increment first
										 string columnName2, // defines the field to increment in second order
										 string cellValue2,  // and the field's value
										 ref int rowValue)
		{
			// Returns the next number for columnName1 among the rows whose columnName2 equals
			// cellValue2. For example, BookNum values '8', '9' and '10' for one BookYear give a
			// MAX of 10 and a rowValue of 11, while a BookYear with no rows gives startValue. The
			// return value is a status code, not the number. The connection is left open.
			SqlCommand	 sqlCommand = null;
			//---------------------
			rowValue = startValue;
			//---------------------
			// open the connection if not open
			if(!OpenConnection())
				return (short)CLog.FLAGS._FAIL_OPEN_;
			//---------------------
			columnName1 = columnName1.Trim();
			// Trimming applies only to the names and the filter value; columnName1 is used only
			// inside the CAST.
			columnName2 = columnName2.Trim();
			cellValue2 = cellValue2.Trim();
			//---------------------
			sqlCommand = new SqlCommand();
			sqlCommand.Connection  = m_sqlConnection;
			sqlCommand.CommandType = CommandType.Text;
			//---------------------
			if(datatype == DATATYPE.BAPTISI)
			{
				// The NVARCHAR column is cast to int, so MAX orders numbers as numbers (10 after 9),
				// and the result is increased by 1. With no matching rows, MAX yields DBNull, and
				// rowValue keeps startValue.
				sqlCommand.CommandText = "SELECT MAX(CAST(" + columnName1 + " AS INT)) FROM " + m_sDBname + ".dbo.TableBaptisi WHERE " + columnName2 + "=@value2;";
			}
			else if(datatype == DATATYPE.AGAMIA)
			{
				sqlCommand.CommandText = "SELECT MAX(CAST(" + columnName1 + " AS INT)) FROM " + m_sDBname + ".dbo.TableAgamia WHERE " + columnName2 + "=@value2;";
			}
			else if(datatype == DATATYPE.MARRIAGE_DECLARATION)
			{
				sqlCommand.CommandText = "SELECT MAX(CAST(" + columnName1 + " AS INT)) FROM " + m_sDBname + ".dbo.TableMarriage WHERE " + columnName2 + "=@value2;";
			}
			// Only the filter value is a parameter; both column names are written into the SQL
			// text.
			sqlCommand.Parameters.AddWithValue("@value2", cellValue2);
			//---------------------
			// read data
			try
			{
				// One row whose columnName1 text is not numeric makes the CAST fail, which leads
				// to the message below and _FAIL_SEARCH_.
				object resultObj = sqlCommand.ExecuteScalar();
				//---------------------
				if(resultObj != null && resultObj != DBNull.Value)
    				rowValue = int.Parse(resultObj.ToString()) + 1;
			}
			catch(Exception ex)
			{
				MessageBox.Show("Απέτυχε η εύρεση ακολουθίας στην βάση δεδομένων (" + ex.Message + ")");
				return (short)CLog.FLAGS._FAIL_SEARCH_;
			}
			//---------------------
			return 0;
		}
		//--------------------------------------------------------------------------
        public short BackupDatabaseFile()
        {
			// Writes a full backup of m_sDBname to <backup folder>\<name>.bak. For example, folder
			// D:\Backup and name Records give D:\Backup\Records.bak. An empty folder setting stops
			// before any database work.
			string sQuery;
			//---------------------
			SqlCommand	sqlCommand = null;
			//---------------------
			// πάντοτε θα σώζεται με το ιδιο όνομα
			if(m_pMainForm.pSettings.m_sDBbackupFolder.Length == 0)
			{
				MessageBox.Show("Απέτυχε η αποθήκευση ενός αντίγραφου της βάσης δεδομένων επειδή δεν έχει οριστεί φάκελος στο 'settings.ini'\n\n" +
								"Ανοίξτε τις ρυθμίσεις ώστε να ορίσετε ένα φάκελο.");
				// _NOT_FOUND_ tells the caller that no folder is configured, as opposed to a
				// failed backup.
				return (short)CLog.FLAGS._NOT_FOUND_;
			}
			//---------------------
			string sBackupFile = m_pMainForm.pSettings.m_sDBbackupFolder + "\\" + m_sDBname + ".bak";
			// db backup
			sQuery = "BACKUP DATABASE " + m_sDBname + " TO DISK = @disk;";
			//---------------------
			sqlCommand = new SqlCommand(sQuery, m_sqlConnection);
			// The target path is sent as a parameter; the database name goes into the SQL text.
			sqlCommand.Parameters.AddWithValue("@disk", sBackupFile);
			try
			{
				// Returning from inside the try still runs the finally, which closes the
				// connection.
				if(!OpenConnection())
					return (short)CLog.FLAGS._FAIL_OPEN_;
				sqlCommand.ExecuteNonQuery();
			}
			catch(Exception ex)
			{
				MessageBox.Show("Απέτυχε η εφεδρική αποθήκευση της βάσης δεδομένων (" + ex.Message + ")",
								"Error",
								MessageBoxButtons.OK,
								MessageBoxIcon.Error);
				// _FAIL_ covers any exception from BACKUP, and the finally closes the connection
				// before the caller sees it.
				return (short)CLog.FLAGS._FAIL_;
			}
			finally
			{
				CloseConnection();
			}
			//---------------------
			m_pMainForm.AddEventViewerMessage("Επιτυχής αποθήκευση του αντίγραφου της βάσης δεδομένων");
			// Reached only after BACKUP completed; success goes to the event viewer instead of a
			// message box.
			return 0;
        }
		//--------------------------------------------------------------------------
        public short RestoreDatabaseFile()
        {
			// Replaces the database with the backup file in four steps, each on a fresh opening of
			// the shared connection and each closing it in its finally. The steps are: switch to
			// SINGLE_USER, read the instance's default data and log folders, RESTORE with REPLACE
			// into those folders, and switch back to MULTI_USER. A failed read or restore step
			// tries MULTI_USER again before returning _FAIL_. The backup path is built as in
			// BackupDatabaseFile.
			string sQuery;
			string sPathOfOriginalDataDB = "";
			string sPathOfOriginalLogDB = "";
			SqlCommand	sqlCommand = null;
			//---------------------
			// πάντοτε θα σώζεται με το ιδιο όνομα
			if(m_pMainForm.pSettings.m_sDBbackupFolder.Length == 0)
			{
				MessageBox.Show("Απέτυχε η αποθήκευση ενός αντίγραφου της βάσης δεδομένων επειδή δεν έχει οριστεί φάκελος στο 'settings.ini'\n\n" +
								"Ανοίξτε τις ρυθμίσεις ώστε να ορίσετε ένα φάκελο.");
				return (short)CLog.FLAGS._NOT_FOUND_;
			}
			//---------------------
			string sBackupFile = m_pMainForm.pSettings.m_sDBbackupFolder + "\\" + m_sDBname + ".bak";
			//---------------------
			if(!OpenConnection())
				return (short)CLog.FLAGS._FAIL_OPEN_;
			//---------------------
			// single user
			try
			{
				// RESTORE needs exclusive use, and SINGLE_USER WITH ROLLBACK IMMEDIATE ends other
				// sessions on the database and rolls back their open transactions. The DB_ID guard
				// skips the ALTER when no database of that name exists.
				sQuery = "IF DB_ID('" + m_sDBname + "') IS NOT NULL ALTER DATABASE " + m_sDBname + " SET SINGLE_USER WITH ROLLBACK IMMEDIATE";
				//---------------------
				using(sqlCommand = new SqlCommand(sQuery, m_sqlConnection))
				{
					sqlCommand.ExecuteNonQuery();
				}
			}
			catch(Exception ex)
			{
				// A failure here returns before anything was changed, so no MULTI_USER step is
				// needed.
				MessageBox.Show("Απέτυχε η αποκατάσταση (SINGLE_USER WITH ROLLBACK) της βάσης δεδομένων (" + ex.Message + ")",
								"Error",
								MessageBoxButtons.OK, 
								MessageBoxIcon.Error);
				return (short)CLog.FLAGS._FAIL_;
			}
			finally
			{
				CloseConnection();
			}
			//---------------------
			// default path
			try
			{
				if(!OpenConnection())
					return (short)CLog.FLAGS._FAIL_OPEN_;
				sQuery = "SELECT ServerProperty(N'InstanceDefaultDataPath') AS default_file";
				// "NONE" remains only if the query returns no row. A NULL property value makes
				// GetString throw, and the catch turns that into _FAIL_.
				sPathOfOriginalDataDB = "NONE";
				//---------------------
				using(sqlCommand = new SqlCommand(sQuery, m_sqlConnection))
				{
					using(SqlDataReader reader = sqlCommand.ExecuteReader())
					{
						if(reader.Read())
						{
							// The column is read through its alias default_file; the value is used
							// as returned, and the restore step appends the file name to it
							// directly.
							sPathOfOriginalDataDB = reader.GetString(reader.GetOrdinal("default_file"));
						}
					}
				}
				//---------------------
				// default path
				sQuery = "SELECT ServerProperty(N'InstanceDefaultLogPath') AS default_log";
				// Same pattern for the log folder, through the alias default_log.
				sPathOfOriginalLogDB = "NONE";
				//---------------------
				using(sqlCommand = new SqlCommand(sQuery, m_sqlConnection))
				{
					using(SqlDataReader reader = sqlCommand.ExecuteReader())
					{
						if(reader.Read())
						{
							sPathOfOriginalLogDB = reader.GetString(reader.GetOrdinal("default_log"));
						}
					}
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show("Απέτυχε η αποκατάσταση (InstanceDefaultDataPath) της βάσης δεδομένων (" + ex.Message + ")",
								"Error",
								MessageBoxButtons.OK, 
								MessageBoxIcon.Error);
				// A failed step gives the database back to all users before returning.
				try { using(sqlCommand = new SqlCommand("ALTER DATABASE " + m_sDBname + " SET MULTI_USER", m_sqlConnection)) sqlCommand.ExecuteNonQuery(); }
				catch(Exception) { }
				// The MULTI_USER attempt above ran while the connection was still open; the
				// finally closes it after that.
				return (short)CLog.FLAGS._FAIL_;
			}
			finally
			{
				CloseConnection();
			}
			//---------------------
			// restore
			try
			{
				if(!OpenConnection())
					return (short)CLog.FLAGS._FAIL_OPEN_;
				// USE MASTER moves the session off the database being restored, since RESTORE
				// cannot run while the session is using it. FILE = 1 selects the first backup set
				// in the file. The MOVE clauses map the logical files "<name>_data", as
				// CreateDatabase names it, and "<name>_log" onto paths in the default folders.
				// REPLACE overwrites the existing database, and STATS = 1 reports progress every
				// percent.
				sQuery = "USE MASTER RESTORE DATABASE " + m_sDBname + " " +
						 "FROM DISK=@disk " +
						 "WITH  FILE = 1, " +
						 "MOVE N'" + m_sDBname + "_data' TO @dataFile, " +
						 "MOVE N'" + m_sDBname + "_log' TO @logFile, " +
						 "NOUNLOAD,  REPLACE,  STATS = 1;";
				//---------------------
				using(sqlCommand = new SqlCommand(sQuery, m_sqlConnection))
				{
					sqlCommand.Parameters.AddWithValue("@disk", sBackupFile);
					// For example, a default data folder C:\Data\ and name Records give
					// C:\Data\Records.mdf, which need not be the folder that m_sDBpath names.
					sqlCommand.Parameters.AddWithValue("@dataFile", sPathOfOriginalDataDB + m_sDBname + ".mdf");
					sqlCommand.Parameters.AddWithValue("@logFile", sPathOfOriginalLogDB + m_sDBname + "_log.ldf");
					sqlCommand.ExecuteNonQuery();
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show("Απέτυχε η αποκατάσταση (RESTORE) της βάσης δεδομένων (" + ex.Message + ")",
								"Error",
								MessageBoxButtons.OK, 
								MessageBoxIcon.Error);
				// A failed step gives the database back to all users before returning.
				try { using(sqlCommand = new SqlCommand("ALTER DATABASE " + m_sDBname + " SET MULTI_USER", m_sqlConnection)) sqlCommand.ExecuteNonQuery(); }
				catch(Exception) { }
				// As in the folder-read step, MULTI_USER is tried while the connection is still
				// open, and the finally then closes it.
				return (short)CLog.FLAGS._FAIL_;
			}
			finally
			{
				CloseConnection();
			}
			//---------------------
			// multi user
			try
			{
				if(!OpenConnection())
					return (short)CLog.FLAGS._FAIL_OPEN_;
				// Restores normal access. Until this succeeds the database stays in SINGLE_USER
				// mode, and a failure here is reported but not retried.
				sQuery = "ALTER DATABASE " + m_sDBname + " SET MULTI_USER";
				//---------------------
				using(sqlCommand = new SqlCommand(sQuery, m_sqlConnection))
				{
					sqlCommand.ExecuteNonQuery();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Απέτυχε η αποκατάσταση (SET MULTIUSER) της βάσης δεδομένων (" + ex.Message + ")",
								"Error",
								MessageBoxButtons.OK, 
								MessageBoxIcon.Error);
				return (short)CLog.FLAGS._FAIL_;
			}
			finally
			{
				CloseConnection();
			}
			//---------------------
			MessageBox.Show("Επιτυχής αποκατάσταση του αντίγραφου της βάσης δεδομένων");
			// Success is shown in a message box, unlike backup, which writes to the event viewer.
			return 0;
        }
		//--------------------------------------------------------------------------
		// add in / modify row in table
		//--------------------------------------------------------------------------
		public short Update(DATATYPE datatype)
		{
			// Saves the current record of one kind. It trims the record, copies it into Orgn,
			// looks for an existing row by BookNum (index 1) and BookYear (index 2) through
			// Search, and then updates that row or inserts a new one. Finally it reads the row
			// back with Retrieve and compares it with IsSame. Reloaded refers to the live record
			// object, whose value array Retrieve replaces, so the comparison is between the
			// pre-write copy and the values read back.
			FORMDATA	    Orgn = null;
			FORMDATA	    Reloaded = null;
			short		    nReturn;
			// -1 until Search or AddNewRow sets it; with a row found, Search returns its Id.
			int			    rowID = -1;
			//---------------------
			// open the connection if not open
			if(!OpenConnection())
				return (short)CLog.FLAGS._FAIL_OPEN_;
			//---------------------
			string BookNum;
			string BookYear;

			if(datatype == DATATYPE.BAPTISI)
			{
				//---------------------
				// update with the correct data
   				m_pMainForm.pMyDatabase.m_BaptisiData.Trim();
				//---------------------
				m_pMainForm.pMyDatabase.m_BaptisiData.CopyTo(ref Orgn);
				//---------------------
				Reloaded = m_pMainForm.pMyDatabase.m_BaptisiData;
				//---------------------
				BookNum = m_pMainForm.pMyDatabase.m_BaptisiData.m_sArrValue[1];
				BookYear = m_pMainForm.pMyDatabase.m_BaptisiData.m_sArrValue[2];
				//---------------------
				if((nReturn = m_pMainForm.pMyDatabase.Search(datatype,
															 "BookNum", BookNum,
															 "BookYear", BookYear,
															 ref rowID)) != 0)
					return nReturn;
				//---------------------
				// update / add in data
				if(rowID > 0)
				{
					// The status codes of UpdateFromID and AddNewRow are not checked. A write that
					// did not land is caught by the read-back below, and exceptions from either
					// call pass out of Update.
					UpdateFromID(datatype, rowID);
				}
				else
				{
					// AddNewRow puts the new IDENTITY Id into rowID, so the Retrieve below reads
					// the inserted row.
					AddNewRow(datatype, ref rowID);
				}
			}
			else if(datatype == DATATYPE.AGAMIA)
			{
				//---------------------
				// update with the correct data
   				m_pMainForm.pMyDatabase.m_AgamiaData.Trim();
				//---------------------
				m_pMainForm.pMyDatabase.m_AgamiaData.CopyTo(ref Orgn);
				//---------------------
				Reloaded = m_pMainForm.pMyDatabase.m_AgamiaData;
				//---------------------
				BookNum = m_pMainForm.pMyDatabase.m_AgamiaData.m_sArrValue[1];
				BookYear = m_pMainForm.pMyDatabase.m_AgamiaData.m_sArrValue[2];
				//---------------------
				if((nReturn = m_pMainForm.pMyDatabase.Search(datatype,
															 "BookNum", BookNum,
															 "BookYear", BookYear,
															 ref rowID)) != 0)
					return nReturn;
				//---------------------
				// update / add in data
				if(rowID > 0)
				{
					UpdateFromID(datatype, rowID);
				}
				else
				{
					AddNewRow(datatype, ref rowID);
				}
			}
			else if(datatype == DATATYPE.MARRIAGE_DECLARATION)
			{
				//---------------------
				// update with the correct data
   				m_pMainForm.pMyDatabase.m_MarriageData.Trim();
				//---------------------
				m_pMainForm.pMyDatabase.m_MarriageData.CopyTo(ref Orgn);
				//---------------------
				Reloaded = m_pMainForm.pMyDatabase.m_MarriageData;
				//---------------------
				BookNum = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[1];
				BookYear = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[2];
				//---------------------
				if((nReturn = m_pMainForm.pMyDatabase.Search(datatype,
															 "BookNum", BookNum,
															 "BookYear", BookYear,
															 ref rowID)) != 0)
					return nReturn;
				//---------------------
				// update / add in data
				if(rowID > 0)
				{
					UpdateFromID(datatype, rowID);
				}
				else
				{
					AddNewRow(datatype, ref rowID);
				}
			}
			//---------------------
			// close connection
			CloseConnection();
			//---------------------
			// και την διαβάζουμε από την βάση ξανά
			if((nReturn = Retrieve(datatype, rowID)) != 0)
			{
				// Any non-zero Retrieve code, including _EMPTY_ for a missing row, is reported as
				// a write failure.
				MessageBox.Show("Αποτυχημένη ανάγνωση της βάσης δεδομένων",
								"Μήνυμα Λάθους",
								MessageBoxButtons.OK,
								MessageBoxIcon.Error);
				return (short)CLog.FLAGS._FAIL_WRITE_;
			}
			else if(!Orgn.IsSame(Reloaded, false))
			{
				// The write went through, but the values read back differ from the trimmed copy
				// taken before writing.
				MessageBox.Show("Αποτυχημένη εγγραφή της βάσης δεδομένων",
								"Μήνυμα Λάθους",
								MessageBoxButtons.OK,
								MessageBoxIcon.Error);
				return (short)CLog.FLAGS._FAIL_WRITE_;
			}
			//---------------------
			MessageBox.Show("Επιτυχής ανανέωση της βάσης δεδομένων",
							"Μήνυμα",
							MessageBoxButtons.OK,
							MessageBoxIcon.Information);
			// 0 only after both the read-back and the comparison succeeded.
			return 0;
		}
		//--------------------------------------------------------------------------
		public short AddNewRow(DATATYPE datatype, ref int rowID)
		{
			// Builds "INSERT INTO table (col1,...,colN) output INSERTED.ID VALUES (@p1,...,@pN)"
			// from the record's lists, starting at index 1 so Id comes from the IDENTITY column.
			// For the 24 baptism columns that lists 23 names and @p1 to @p23. ExecuteScalar
			// returns the output Id as an int. Exceptions are not caught here, and the connection
			// is left open.
			SqlCommand	sqlCommand = null;
			//---------------------
			rowID = -1;
            //---------------------
			// open the connection if not open
			if(!OpenConnection())
				return (short)CLog.FLAGS._FAIL_OPEN_;
			//---------------------
			sqlCommand = new SqlCommand();
			sqlCommand.Connection = m_sqlConnection;
			sqlCommand.CommandType = CommandType.Text;
			//---------------------
			int i;
			//---------------------
			if(datatype == DATATYPE.BAPTISI)
			{
				sqlCommand.CommandText = "INSERT INTO " + m_sDBname + ".dbo.TableBaptisi (";
				//---------------------
				// • συνεχίζουμε από το 1 για να μην πάρουμε το ονομα του πεδίου Id
				for(i = 1; i < m_pMainForm.pMyDatabase.m_BaptisiData.m_sArrColName.Length; i++)
				{
					sqlCommand.CommandText += m_pMainForm.pMyDatabase.m_BaptisiData.m_sArrColName[i];
					// A comma follows every name except the last, giving
					// "BookNum,BookYear,...,RegName2".
					if(i != m_pMainForm.pMyDatabase.m_BaptisiData.m_sArrColName.Length - 1)
						sqlCommand.CommandText += ",";
				}
				// The OUTPUT clause has to sit between the column list and VALUES, and it makes
				// the insert return the new Id as a one-row result.
				sqlCommand.CommandText += ") output INSERTED.ID VALUES (";
				//---------------------
				// • συνεχίζουμε από το 1 για να μην πάρουμε την τιμή του πεδίου Id
				for(i = 1; i < m_pMainForm.pMyDatabase.m_BaptisiData.m_sArrValue.Length; i++)
				{
					sqlCommand.CommandText += "@p" + i;
					// A null value is sent as an empty string. Without this, AddWithValue with
					// null would leave the parameter without a value and the insert would fail. As
					// a result, rows written here never hold NULL, which ExecuteReaderQuery's
					// GetString relies on.
					sqlCommand.Parameters.AddWithValue("@p" + i, m_pMainForm.pMyDatabase.m_BaptisiData.m_sArrValue[i] ?? "");
					if(i != m_pMainForm.pMyDatabase.m_BaptisiData.m_sArrValue.Length - 1)
						sqlCommand.CommandText += ",";
				}
				sqlCommand.CommandText += ");";
				//---------------------
				// this gets the auto-increment'ed ID field of the inserted row
				rowID = (int)sqlCommand.ExecuteScalar();
			}
			else if(datatype == DATATYPE.AGAMIA)
			{
				sqlCommand.CommandText = "INSERT INTO " + m_sDBname + ".dbo.TableAgamia (";
				//---------------------
				// • συνεχίζουμε από το 1 για να μην πάρουμε το ονομα του πεδίου Id
				for(i = 1; i < m_pMainForm.pMyDatabase.m_AgamiaData.m_sArrColName.Length; i++)
				{
					// Same name list as the baptism branch, over the 29 Agamia columns.
					sqlCommand.CommandText += m_pMainForm.pMyDatabase.m_AgamiaData.m_sArrColName[i];
					if(i != m_pMainForm.pMyDatabase.m_AgamiaData.m_sArrColName.Length - 1)
						sqlCommand.CommandText += ",";
				}
				sqlCommand.CommandText += ") output INSERTED.ID VALUES (";
				//---------------------
				// • συνεχίζουμε από το 1 για να μην πάρουμε την τιμή του πεδίου Id
				for(i = 1; i < m_pMainForm.pMyDatabase.m_AgamiaData.m_sArrValue.Length; i++)
				{
					sqlCommand.CommandText += "@p" + i;
					// Parameter @pi takes value i, and the constructor sized both arrays equally,
					// so names and values stay aligned.
					sqlCommand.Parameters.AddWithValue("@p" + i, m_pMainForm.pMyDatabase.m_AgamiaData.m_sArrValue[i] ?? "");
					if(i != m_pMainForm.pMyDatabase.m_AgamiaData.m_sArrValue.Length - 1)
						sqlCommand.CommandText += ",";
				}
				sqlCommand.CommandText += ");";
				//---------------------
				// this gets the auto-increment'ed ID field of the inserted row
				rowID = (int)sqlCommand.ExecuteScalar();
			}
			else if(datatype == DATATYPE.MARRIAGE_DECLARATION)
			{
				sqlCommand.CommandText = "INSERT INTO " + m_sDBname + ".dbo.TableMarriage (";
				//---------------------
				// • συνεχίζουμε από το 1 για να μην πάρουμε το ονομα του πεδίου Id
				for(i = 1; i < m_pMainForm.pMyDatabase.m_MarriageData.m_sArrColName.Length; i++)
				{
					// Same pattern for the 81 marriage columns, giving 80 names and @p1 to @p80.
					sqlCommand.CommandText += m_pMainForm.pMyDatabase.m_MarriageData.m_sArrColName[i];
					if(i != m_pMainForm.pMyDatabase.m_MarriageData.m_sArrColName.Length - 1)
						sqlCommand.CommandText += ",";
				}
				sqlCommand.CommandText += ") output INSERTED.ID VALUES (";
				//---------------------
				// • συνεχίζουμε από το 1 για να μην πάρουμε την τιμή του πεδίου Id
				for(i = 1; i < m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue.Length; i++)
				{
					sqlCommand.CommandText += "@p" + i;
					sqlCommand.Parameters.AddWithValue("@p" + i, m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[i] ?? "");
					if(i != m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue.Length - 1)
						sqlCommand.CommandText += ",";
				}
				sqlCommand.CommandText += ");";
				//---------------------
				// this gets the auto-increment'ed ID field of the inserted row
				rowID = (int)sqlCommand.ExecuteScalar();
			}
			//---------------------
			m_pMainForm.UpdateNumRecords();
			// Reached only if the insert did not throw; the main form then refreshes its record
			// count.
			return 0;
		}
		//--------------------------------------------------------------------------
		private short UpdateFromID(DATATYPE datatype, int rowID)
		{
			// Builds "UPDATE table SET col1 = @p1 ,col2 = @p2 ... WHERE id = <rowID>" starting at
			// index 1, so every data column is overwritten, including those left blank in the
			// form. For example, the 81 marriage columns give 80 assignments. The record is
			// trimmed first, and the connection is closed afterwards.
			SqlCommand	sqlCommand = null;
			int			i = 0;
			//---------------------
			// open the connection if not open
			if(!OpenConnection())
				return (short)CLog.FLAGS._FAIL_OPEN_;
			//---------------------
			sqlCommand = new SqlCommand();
			sqlCommand.Connection = m_sqlConnection;
			sqlCommand.CommandType = CommandType.Text;
			//---------------------
			if(datatype == DATATYPE.BAPTISI)
			{
				m_pMainForm.pMyDatabase.m_BaptisiData.Trim();
				//---------------------
				sqlCommand.CommandText = "UPDATE " + m_sDBname + ".dbo.TableBaptisi SET ";
				//---------------------
				// • συνεχίζουμε από το 1 για να μην αλλάξουμε το ονομα του πεδίου Id
				for(i = 1; i < m_pMainForm.pMyDatabase.m_BaptisiData.m_sArrColName.Length; i++)
				{
					// The trailing space after each parameter separates the last assignment from
					// the WHERE that follows.
					sqlCommand.CommandText += m_pMainForm.pMyDatabase.m_BaptisiData.m_sArrColName[i] + " = @p" + i + " ";
					sqlCommand.Parameters.AddWithValue("@p" + i, m_pMainForm.pMyDatabase.m_BaptisiData.m_sArrValue[i] ?? "");
					if(i != m_pMainForm.pMyDatabase.m_BaptisiData.m_sArrColName.Length - 1)
						sqlCommand.CommandText += ",";
				}
				// rowID is an int, so the condition is a plain number; a rowID with no matching
				// row changes nothing and raises no error, and the affected-row count is not read.
				sqlCommand.CommandText += "WHERE id = " + rowID.ToString() + ";";
				//---------------------
				sqlCommand.ExecuteNonQuery();
			}
			else if(datatype == DATATYPE.AGAMIA)
			{
				// Same steps as the baptism branch, over the 29 Agamia columns.
				m_pMainForm.pMyDatabase.m_AgamiaData.Trim();
				//---------------------
				sqlCommand.CommandText = "UPDATE " + m_sDBname + ".dbo.TableAgamia SET ";
				//---------------------
				// • συνεχίζουμε από το 1 για να μην αλλάξουμε το ονομα του πεδίου Id
				for(i = 1; i < m_pMainForm.pMyDatabase.m_AgamiaData.m_sArrColName.Length; i++)
				{
					sqlCommand.CommandText += m_pMainForm.pMyDatabase.m_AgamiaData.m_sArrColName[i] + " = @p" + i + " ";
					sqlCommand.Parameters.AddWithValue("@p" + i, m_pMainForm.pMyDatabase.m_AgamiaData.m_sArrValue[i] ?? "");
					if(i != m_pMainForm.pMyDatabase.m_AgamiaData.m_sArrColName.Length - 1)
						sqlCommand.CommandText += ",";
				}
				sqlCommand.CommandText += "WHERE id = " + rowID.ToString() + ";";
				//---------------------
				sqlCommand.ExecuteNonQuery();
			}
			else if(datatype == DATATYPE.MARRIAGE_DECLARATION)
			{
				// Same steps again, over the 81 marriage columns.
				m_pMainForm.pMyDatabase.m_MarriageData.Trim();
				//---------------------
				sqlCommand.CommandText = "UPDATE " + m_sDBname + ".dbo.TableMarriage SET ";
				//---------------------
				// • συνεχίζουμε από το 1 για να μην αλλάξουμε το ονομα του πεδίου Id
				for(i = 1; i < m_pMainForm.pMyDatabase.m_MarriageData.m_sArrColName.Length; i++)
				{
					sqlCommand.CommandText += m_pMainForm.pMyDatabase.m_MarriageData.m_sArrColName[i] + " = @p" + i + " ";
					sqlCommand.Parameters.AddWithValue("@p" + i, m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[i] ?? "");
					if(i != m_pMainForm.pMyDatabase.m_MarriageData.m_sArrColName.Length - 1)
						sqlCommand.CommandText += ",";
				}
				sqlCommand.CommandText += "WHERE id = " + rowID.ToString() + ";";
				//---------------------
				sqlCommand.ExecuteNonQuery();
			}
			//---------------------
			// close connection
			CloseConnection();
			//---------------------
			return 0;
		}
		//--------------------------------------------------------------------------
		private short ExecuteReaderQuery(DATATYPE			datatype,
							 		     ref string[]		oneDataRow,
								         ref List<string[]> vDataRows,
							 		     string			    sQuery,
										 int				numColumns,
										 SqlParameter[]		sqlParameters = null)
		{
			// Runs a SELECT and reads every row into string arrays, turning the int Id into text
			// and reading the other columns as strings. The mode comes from oneDataRow: non-null
			// asks for exactly one row, which is placed into oneDataRow, and null asks for all
			// rows, which are appended to vDataRows. It returns 0, _EMPTY_ for no rows,
			// _FAIL_SEARCH_ on a reader error, _TOO_MANY_VALUES_ for several rows in single-row
			// mode, or _CORRUPTED_ when the counters differ.
			SqlCommand                  sqlCommand = null;
			List<string[]>				vModifyData = new List<string[]>();
			int							iCounter = 0;
			// iBeginRows counts rows whose reading started.
			int							iBeginRows = 0; // οι αριθμοί πρέπει να είναι ίσοι
			// iEndRows counts rows whose every column was read; both are compared after the loop.
			int							iEndRows = 0; // οι αριθμοί πρέπει να είναι ίσοι

			//---------------------
			sqlCommand = new SqlCommand();
			sqlCommand.Connection = m_sqlConnection;
			sqlCommand.CommandType = CommandType.Text;
			sqlCommand.CommandText = sQuery;
			// The caller's SqlParameter objects are attached to this command, so each call needs
			// new objects, as SearchFromTo creates them.
			if(sqlParameters != null)
				sqlCommand.Parameters.AddRange(sqlParameters);
			//---------------------
			// open the connection if not open
			if(!OpenConnection())
			{
				return (short)CLog.FLAGS._FAIL_OPEN_;
			}
			//---------------------
			// number of columns
			numColumns = m_pMainForm.pMyDatabase.GetNumColumns(datatype);
			//---------------------
			// read DB data
			try
			{
				using(SqlDataReader reader = sqlCommand.ExecuteReader())
				{
					iBeginRows = iEndRows = 0;
					while(reader.Read())
					{
						//---------------------
						vModifyData.Add(new string[numColumns]);
						iBeginRows++;
						//---------------------
						for(int i = 0; i < numColumns; i++)
						{
							//---------------------
							// LocalDB types don't match .NETs Type types, so I need to do this:
							//---------------------
							if(reader.GetDataTypeName(i) == "int")
								vModifyData[iCounter][i] = reader.GetInt32(i).ToString();
							else
								vModifyData[iCounter][i] = reader.GetString(i);
						}
      					// Reached only after all columns of the row were read.
      					iEndRows++;
						// iCounter indexes the array just added, so it always equals the number of
						// completed rows.
						iCounter++;
					}
				}
			}
			catch (Exception ex)
			{
				// no such table or no data
				MessageBox.Show("Απέτυχε η σάρωση στην βάση δεδομένων (" + ex.Message + ")");
				// The using has already disposed the reader before this return.
				return (short)CLog.FLAGS._FAIL_SEARCH_;
			}
			//---------------------
			// no data
			if(vModifyData.Count == 0)
				return (short)CLog.FLAGS._EMPTY_;
			//---------------------
			if(oneDataRow != null && vModifyData.Count == 1 && iBeginRows == 1 && iEndRows == 1)
			{
				// ζητήθηκε ένα data row
				oneDataRow = vModifyData[0];
			}
			else if(oneDataRow == null && vModifyData.Count >= 1 && iBeginRows == iEndRows)
			{
				// ζητήθηκαν όλα τα data rows
				for(int i = 0; i < vModifyData.Count; i++)
				{
					// Each placeholder added here is replaced at index i on the next line, so the
					// list must come in non-null and empty for the rows to land at positions 0 to
					// Count-1.
					vDataRows.Add(new string[numColumns]);
					vDataRows[i] = vModifyData[i];
				}
			}
			else
			{
				// τα rows απέτυχαν να διαβαστούν σωστά
				if(iBeginRows != iEndRows)
				{
					// Unequal counters mean a row was started but not finished.
					MessageBox.Show("Απέτυχε η σάρωση στην βάση δεδομένων (Begin != End)");
					return (short)CLog.FLAGS._CORRUPTED_;
				}
				// πιθανώς oneDataRow != null αλλα vModifyData.Count > 1 (to λάθος)
				if(oneDataRow != null && vModifyData.Count > 1)
				{
					// Single-row mode got more than one row, for example two rows for one Id.
					MessageBox.Show("Απέτυχε η σάρωση στην βάση δεδομένων (Too many elements)");
					return (short)CLog.FLAGS._TOO_MANY_VALUES_;
				}
			}
			//---------------------
			return 0;
		}
    }
}
