using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Text;
using System.Collections.Generic;
using ValreVo;

namespace Bralerio.TalmeRia.App
{
    /// <summary>
    /// Wraps the Renvonix automation hook. Connect must succeed before other calls. Open sets both
    /// the session and the design session, while GetPart replaces only the session.
    /// </summary>
    public class RenvonixWrapper
    {
        #region Pola i właściwości
        // COM Object Name  
        protected const string RENVONIX_COM_NAME = "ValreVo.AutomationHook";
        // Hook Object  
        private IAutomationHook hook;
        // Wymiary i konfiguracje stopni schodów i balustrad
        protected double x;
        protected double y;
        protected double z;

        protected TPart part;

        // Root Object  
        public IADRoot root;
        // Session Object  
        public IADSession iadSession;
        private IADDesignSession iadDesignSession;
        private IADAssemblySession iadAssemblySession;

        // Is connected with renvonix context?
        protected bool isConnected;

        public bool IsConnected
        {
            get { return isConnected; }
        }
        #endregion

        #region Tworzenie i połączenie
        /// <summary>  
        /// Tworzy wrapper dla renvonix. Używaj go zawsze do tworzenia i połączenia z bazą renvonix.
        /// </summary>  
        public RenvonixWrapper(TPart part)
        {
            this.part = part;
        }

        /// <summary>  
        /// Laczy z renvonix context.  
        /// </summary>  
        public bool Connect()
        {

            try
            {
                // Podłączamy się do aktywnego COM/AX Renvonix Objektu  
                hook = (IAutomationHook)Marshal.GetActiveObject(RENVONIX_COM_NAME);
                // Pobieramy obiekt root z COM/AX Renvonix Objektu  
                root = (IADRoot)hook.Root;
                // Ustaw flagę jako - połączony z renvonix
                isConnected = true;
            }
            catch (System.Runtime.InteropServices.COMException)
            {
            }   
            catch (NotImplementedException)
            {
                // Mono nie ma tablicy ROT: tworzymy własny AutomationHook (ProgID RENVONIX_COM_NAME)
                hook = new AutomationHook();
                root = (IADRoot)hook.Root;
                isConnected = true;
            }
            
            // Sprawdź czy renvonix połączono
            if (hook != null && root != null)
            {
                return true;
            }                
            else
            {
                // Zwracmy false informując, że nie można pobrać modelu renvonix
                return false;
            }

            
        }

        #endregion
        #region Renvonix Modele
        /// <summary>  
        /// Otwiera model przekazany w argumencie.
        /// </summary>  
        public bool Open(string file)
        {

            if (!File.Exists(file))
                return false;
            // Oteórz przekazany model renvonix(plik)
            if ((iadDesignSession = (IADDesignSession)(iadSession = root.OpenFile(file))) != null)
                return true;
            else
                return false;            
        }
        /// <summary>  
        /// Ustaw wartość parametru modelu.   
        /// </summary>  
        public bool SetParameterValue(string parameterName, double val)
        {
            bool changed = false;

            // Get the parameters  
            IADParameters Parameters = GetSession().Parameters;
            try
            {
                // Sprawdź czy parametry modelu są poprawnie pobrane, jeśli nie to zwróc status(changed) = false 
                foreach (IADParameter Parameter in Parameters)
                {
                    // Names are compared case-sensitively and only the first match is changed;
                    // with no match the result is false.
                    if (Parameter.Name == parameterName)
                    {
                        // Set the units to the correct parameter type  
                        if (Parameter.ParameterType == ADParameterType.AD_DISTANCE)
                            Parameter.Units = ADUnits.AD_CENTIMETERS;
                        else if (Parameter.ParameterType == ADParameterType.AD_ANGLE)
                            Parameter.Units = ADUnits.AD_DEGREES;

                        // Set the value  
                        Parameter.Value = val;
                        changed = true;
                        break;
                    }
                } // End of the foreach  
            }
            catch (Exception)
            {
                changed = false;
            }

            return changed;
        }

        #endregion Renvonix Modele

        #region Renvonix Assembly 

        public object GetAssemblySession()
        {
            return iadAssemblySession;
        }

        /// <summary>
        /// If intoAssm is false, returns true at once without a dialog and leaves x, y and z
        /// unchanged. No creates a new empty assembly and takes the offsets. OK uses a session only
        /// if its name equals ChosenName. Cancel, or any other dialog result, returns false.
        /// </summary>
        public bool GetAssembly(bool intoAssm)
        {
            bool changed = false;

            if (intoAssm == false)
                return changed = true;


            // Keyed by index in root.Sessions. Keys are unique and ascending, so Values[i] lines
            // up with currentAssemblies[i].
            SortedList<int, IADAssemblySession> assemblyContainer = new SortedList<int, IADAssemblySession>();
            List<string> currentAssemblies = new List<string>();

            // W przypadku gdy istnieją podsesje żadnego pliku assemblage (faltownik) i chcemy, aby nasze schody zostały dołączone
            // do tego modelu, to używając możliwości automation hook'a musimy wyszukać te pliki [assemblage] o ile takie istnieją.
            for (int i = 0; i < root.Sessions.Count; i++)
            {
                // Pobieramy sesje o typie assemblage
                if (root.Sessions.Item(i).SessionType == ADObjectSubType.AD_ASSEMBLY)
                {
                    // Dodajemy je do naszej kolekcji, na podstawie ich indexów w liście Active sesji
                    assemblyContainer.Add(i, (root.Sessions.Item(i) as IADAssemblySession));
                    currentAssemblies.Add(root.Sessions.Item(i).Name);
                }
                // Tylko indexy tych assemblage session służą nam jako klucze więc musimy pobrać
                // nazwy znalezionych assemblage, aby je wyświetlić na ekranie.

            } // Koniec pobierania assemblage

            // Tworzymy prototyp okna, pobieramy interaten wszystkie nazwy assemblage(o ile są).
            frmChoseAssemblyAndCoordinates form = new frmChoseAssemblyAndCoordinates(currentAssemblies);
            DialogResult dRes = form.ShowDialog(); // pytamy użytkownika czy chce użyć tej możliwości
            switch (dRes)
            {
                // Not use it
                case DialogResult.No:
                    {
                        // Create the assembly
                        iadAssemblySession = root.CreateEmptyAssembly("DataPart Assembly");

                        // Pobieramy wartość przesunięcia schodów w kierunku każdej osi osobno
                        x = form.X;
                        y = form.Y;
                        z = form.Z;
                        return changed = true;
                    }
                // If use it

                // Wybrano jeden z istniejących assemblage session
                case DialogResult.OK:
                    {
                        // The loop does not stop at a match, so with duplicate session names the
                        // last one wins.
                        for (int i = 0; i < assemblyContainer.Count; i++)
                        {
                            //  Wyszukujemy wybraną sesję spośród tych istniejących
                            if (((IADSession)assemblyContainer.Values[i]).Name == form.ChosenName)
                            {
                                // Pobieramy sesję assemblage z perspektywy naszych schodów, serwer sesji
                                // pozostaje ten sam - Renvonix 
                                iadAssemblySession = assemblyContainer.Values[i];

                                // Pobieramy wartość przesunięcia schodów w kierunku każdej osi osobno
                                x = form.X;
                                y = form.Y;
                                z = form.Z;
                                changed = true;
                            } // koniec sprawdzania wyboru
                        }
                        break;
                    }
                // Zakończ metodę GetAssembly
                case DialogResult.Cancel:
                    {
                        break;
                    }
            } // koniec wyboru modelu assemblage

            return changed;
        } // koniec metody GetAssemlby

        /// <summary>
        /// Simple byte-by-byte search. Returns the first position at or after startIndex where all
        /// of 'what' matches within the first whereLen bytes, or -1. For example, where
        /// {1,2,3,2,3}, what {2,3}, startIndex 2 gives 3. A match that would run past whereLen is
        /// not found, and whatLen 0 always gives -1. whereLen and whatLen must not exceed their
        /// array lengths.
        /// </summary>
        private long find(long startIndex, byte[] where, byte[] what, long whereLen, long whatLen)
        {
            bool found = false;


            long i = startIndex;
            for (; (i < whereLen); i++)
            {
                long j = 0;
                long k = i;
                while ((k < whereLen) && (j < whatLen) && (where[k] == what[j]))
                {
                    if (j == whatLen - 1)
                    {
                        found = true;
                        break;
                    }
                    k++;
                    j++;
                }
                if (found)
                    break;
            }
            if (!found)
                return -1;
            return i;
        }

        #endregion Renvonix Assembly 

        #region Pobranie i ustawienie parametrow/wymiarow czesci
        /// <summary>  
        /// Pobiera model na podstawie przekazanego parametru.      
        /// </summary>
        public bool GetPart(string tmpSatFile, int SAT_VER, string xmlTableName, DataSet subCategoryData, SortedList parameters, string file, DataRow row, bool createSat)
        {
            bool changed = false;

            try
            {
                // Jeżeli plik do otworzenia nie istnieje to opuść funkcję.
                if (file == "")
                    return changed;

                // Otwórz plik kanału  
                iadSession = root.OpenFile(file);

                // Pobierz kolejne parametry z pliku typu *.xml
                // Utwórz tymczasowa tablicę przyjmującą parametry wczytane z pliku *.xml - wartości przekazane zostaną na obiekt w pamięci 2x parametryzowany

                // Wyczysz zawartośc tabeli parameters

                parameters.Clear();
                foreach (IADParameter param in iadSession.Parameters)
                {
                    // SortedList.Add throws on a duplicate parameter name, which ends the method
                    // with false.
                    parameters.Add(param.Name, param);
                } // Dodaj parametry wczytane z obiektu do lokalnej zmiennej(listy)

                // Otwieramy transakcję aby zmienić parametry modelu
                iadSession.Parameters.OpenParameterTransaction();
                double n;
                // The finally ensures the parameter transaction is closed even when a value fails
                // to convert.
                try
                {
                    foreach (DataColumn column in subCategoryData.Tables[xmlTableName].Columns)
                    {
                        //Ustawienia parametrów, jeżeli właśnie te dane mamy zmienić(Is2Read == Is2Read2Change)
                        if (IsToRead(column.ColumnName, subCategoryData, xmlTableName))
                        {
                            // A comma decimal separator makes "12,5" read as 12.5 whatever the
                            // current culture is.
                            NumberFormatInfo provider = new NumberFormatInfo();
                            provider.NumberDecimalSeparator = ",";
                            // Pobierz wymiary z obiektu XML
                            n = Convert.ToDouble(row[column.ColumnName], provider);
                            // Przypisz wymiary, nazwę parametru do zmiennej metody ustawiającej wymiary modelu,
                            // i wywołaj je
                            SetParameterValue(column.ColumnName, n);
                        } // Sprawdzenie czy parametr jest do odczytu czy nie

                    } // Koniec pętli ustawienia parametrów na modelu
                }
                finally
                {
                    // Zamknięcie transakcji
                    iadSession.Parameters.CloseParameterTransaction();
                }

                // The timestamp with ':', '-', ' ' and '/' removed gives the copy a name that
                // changes each second. Any other date characters stay in the name.
                string suffix = "__";
                suffix += DateTime.Now.ToString();
                suffix = suffix.Replace(":", String.Empty);
                suffix = suffix.Replace("-", String.Empty);
                suffix = suffix.Replace(" ", String.Empty);
                suffix = suffix.Replace("/", String.Empty);

                string name;
                string prefix;
                // Get the part Name
                name = file.Substring(file.LastIndexOf("\\") + 1);
                // Get the path
                prefix = file.Substring(0, file.LastIndexOf("\\") + 1);
                name = name.Remove(name.LastIndexOf(".")) + suffix;

                object satFileName = prefix + name + ".AD_PRT";
                // The edited model is saved under the new name and closed, so the template file on
                // disk keeps its original values and the copy is reopened for further work.
                iadSession.SaveAs(ref satFileName, name);
                iadSession.Close(true);

                // Only iadSession is replaced; iadDesignSession, used by GetPartSession and
                // GetFeature, still refers to what Open set.
                iadSession = root.OpenFile(prefix + name + ".AD_PRT"); // Otwórz 

                //sprawdzenie czy sesja czy design session nie jest nulem
                if (iadSession == null)
                {
                    MessagesManager.Error("errRenvonixSessionNull", "", "");
                    return changed;
                }

                changed = true;

            }
            catch(Exception) 
            {
            }
            return changed;
        } // Koniec metody GetPart

        /// <summary>
        /// A 4x4 identity laid out row by row, with the translation in elements 3, 7 and 11. For
        /// example, (10, 0, 5) gives 1,0,0,10, 0,1,0,0, 0,0,1,5, 0,0,0,1.
        /// </summary>
        double[] wspolrzedneTransformacji(double dx, double dy, double dz)
        {
            //macierz transofmracji
            double[] macierzObrotu = new double[16];
            macierzObrotu[0] = 1;
            macierzObrotu[4] = 0;
            macierzObrotu[8] = 0;
            macierzObrotu[12] = 0;

            macierzObrotu[1] = 0;
            macierzObrotu[5] = 1;
            macierzObrotu[9] = 0;
            macierzObrotu[13] = 0;

            macierzObrotu[2] = 0;
            macierzObrotu[6] = 0;
            macierzObrotu[10] = 1;
            macierzObrotu[14] = 0;

            macierzObrotu[3] = dx;
            macierzObrotu[7] = dy;
            macierzObrotu[11] = dz;
            macierzObrotu[15] = 1;

            return macierzObrotu;
        }

        IADTransformation convertTransformation(IADSession sesja, double[] tabela)
        {
            // The COM method takes the matrix by reference as an Array, hence the local copy of
            // the reference.
            Array arr = tabela;
            IADTransformation transformacja = sesja.GeometryFactory.CreateTransform(ref arr);
            return transformacja;
        }

        /// <summary>  
        /// Uzyskuje informacje o koncowej czesci w Renvonix do celow debug  
        /// </summary>  
        /// <returns>Parametry i ich wartości, możliwe stany/konfiguracje</returns>  
        public string GetInfoAboutOpenedPart()
        {
            // Needs the design session set by Open, and that session must also be a part session
            // or the cast throws.
            IADPartSession partSession = GetPartSession();
            IADSession session = GetSession();
            StringBuilder info = new StringBuilder();

            info.AppendLine("CONFIGURATIONS:");
            foreach (IADConfiguration conf in iadDesignSession.Configurations)
            {
                info.AppendLine(conf.Name + " = " + conf.Type  );
            }
            info.AppendLine("Active: " + iadDesignSession.ActiveConfiguration.Name);

            info.AppendLine("PARAMETERS:");
            
            foreach (IADParameter partParameter in session.Parameters)
            {
                info.AppendLine(partParameter.Name + " = " + partParameter.Value.ToString());
            }

            info.AppendLine("FEATURES:");
            foreach (IADPartFeature partFeature in partSession.Features)
            {
                info.AppendLine(partFeature.Name + " = " + partFeature.Type.ToString());
            }

            return info.ToString();
        }        

        /// <summary>  
        /// Zeruje wartości wszystkich parametrów otwartej sesji
        /// </summary>  
        public void ResetAllParameters()
        {
            IADParameters parameters = this.GetSession().Parameters;
            parameters.OpenParameterTransaction();
            foreach (IADParameter parameter in parameters)
            {
                // The float literal widens to 0.0 and is written to every parameter, whatever its
                // units.
                parameter.Value = 0.0f;                
            }
            parameters.CloseParameterTransaction();
        }

        /// <summary>
        /// Activates the first configuration whose name matches exactly; with no match it returns
        /// false and the active configuration is unchanged.
        /// </summary>
        public bool ActivateConfiguration(string configurationName)
        {
            foreach (IADConfiguration conf in iadDesignSession.Configurations)
            {
                if (conf.Name == configurationName)
                {
                    iadDesignSession.ActiveConfiguration = conf;
                    return true;
                }
            }
            return false;
        }

        /// <summary>  
        /// Changes suppress status of selected feature  
        /// </summary>  
        public bool ChangeSuppressFeatureStatus(string featureName, bool isSuppressed)
        {            
            IADPartFeature partFeature = GetFeature(featureName);
            if (partFeature != null)
            {
                partFeature.IsSuppressed = isSuppressed;
                return true;
            }
            return false;
        }

        public bool DeleteFeature(string featureName)
        {
            IADPartFeature partFeature = GetFeature(featureName);
            if (partFeature != null)
            {
                partFeature.Delete();
                return true;
            }
            return false;
        }

        #endregion

        #region Disconnect
        /// <summary>  
        /// Zwalnia obiekt COM połączenia z renvonix  
        /// </summary>  
        public void Disconnect()
        {
            // The check skips the release when the hook was created as a managed object, as in the
            // fallback in Connect.
            if (hook != null && Marshal.IsComObject(hook))
                Marshal.ReleaseComObject(hook);
            // Passing true forces a collection before returning, so wrappers that are no longer
            // referenced can be collected.
            System.GC.GetTotalMemory(true);
        }

        #endregion

        #region Akcesory
        public IADDesignSession GetDesignSession()
        {
            return this.iadDesignSession;
        }

        public IADPartSession GetPartSession()
        {
            // A direct cast, so a design session that is not a part session throws
            // InvalidCastException.
            return (IADPartSession)this.iadDesignSession;
        }

        /// <summary>
        /// Pobiera odniesienie do otworzonej sesji w programie Renvonix, która zawiera m.in informację o parametrach jak wysokość lub wielkosc elementu,
        /// czesci konstrukcyjnej.
        /// </summary>
        /// <returns>iadSession renvonix - typ [IADSession]</returns>
        public IADSession GetSession()
        {
            return iadSession;
        }

        /// <summary>
        /// Pobiera specyficzną feature, która powinna być wstawiona na sesji design - czyli w preview.
        /// </summary>
        /// <param name="featureName">Nazwa featury - zwykle trzeba sprawdzić w modelu</param>
        private IADPartFeature GetFeature(string featureName)
        {
            IADPartSession partSession = GetPartSession();
            foreach (IADPartFeature partFeature in partSession.Features)
            {
                if (partFeature.Name == featureName)
                    return partFeature;
            }
            return null;
        }

        /// <summary>  
        /// Sprawdza czy parametr (wymiar, kąt na modelu) przekazany w parametrach widoku Forms.GetStage.cs
        /// jest do odczytu, czyli można edytować jego wartość na wcześniej załadowanym modelu w programie Renvonix.
        /// </summary>  
        protected bool IsToRead(string parameterName, DataSet subCategoryData, string isToReadXmlTableName)
        {
            // The flag comes from row 0 of the table named by part.IsToReadXmlTableName, in the
            // column named like the parameter; a missing column throws.
            Is2Read is2Read = ((Is2Read)(Convert.ToInt32(subCategoryData.Tables[part.IsToReadXmlTableName].Rows[0][parameterName])));

            // True for every value except ShowDontRead, ShowReadThread and DontShowDontRead.
            switch (is2Read)
            {
                //Parametr jest oznaczony symbolem Is2Read2ShowDontRead, który nie pozwala zmienić jego wartości, ale jest podgladem na modelu w programie Renvonix.
                case Is2Read.ShowDontRead:
                    {
                        return false;
                    }
                //Parametr oznaczony symbolem Is2Read2Show nie jest ustawiany na modelu.
                case Is2Read.ShowReadThread:
                    {
                        return false;
                    }
                // Parametry oznaczone DontShowDontRead nie są odczytywane, pozostałe tak.
                default:
                    return is2Read != Is2Read.DontShowDontRead;
            } // end of switch
        }
        #endregion
    }//end of class
}//end of namaespace
