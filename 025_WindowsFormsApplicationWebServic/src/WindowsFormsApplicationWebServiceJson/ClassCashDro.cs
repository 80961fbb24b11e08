using BraleZo.RecupErreur;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace WindowsFormsApplicationWebServiceJson
{
    public static class ClassCashDro
    {
        public static List<ChecklevelAnswer> ListCheckLevelAnswer = new List<ChecklevelAnswer>();
        public static List<OperationBetween2Dates> ListOperations = new List<OperationBetween2Dates>();
        public class OperationBetween2Dates
        {
            public string name { get; set; } //Unformated text. Private sale name.
            public string PosId { get; set; } //Text identifier of the point of sale.
            public string PosUser { get; set; } //Unformated text. Optional, typed by the user.
            public ETypeOpRequest Type { get; set; } //Operation of this sale. 3: payment. 4:sale
            public decimal Amount { get; set; } //Amount to pay. In cents without decimals, 100 will mean 1 currency unit.

            public decimal AmoutIn { get; set; } //Integer value of money inserted. 1 currency unit is represented as 100

            public decimal AmountOut { get; set; } //Integer value of money extracted. 1 currency unit is represented as 100

            public int Count { get; set; } //Number of notes inserted.
        }
        private static int timeout = 5;
        private static string StTestConnection()
        { //Only to track the answer requete
            try
            {
                //Exemple : //https://192.168.1.3/Cashdro3WS/index.php?operation=doTest
                return "https://" + Ip + "/Cashdro3WS/index.php?operation=doTest&name=" + Name + "&password=" + Password;
            }
            catch (Exception Ex)
            {
                // On est dans le catch, il y a donc une erreur
                ClassErreur.Erreur(Ex.ToString(), "JSON v." + 1.ToString());
                return "";
            }
        }
        //-------------------------------------------------------------------------
        public static string Ip { get; set; }
        public static string Name { get; set; }
        public static string NameOp { get; set; }//opsta12
        public static string Password { get; set; }
        public static string OpId { get; set; } //operation Id to search
        public static string TypeOpRequest { get; set; }
        public static string PosId { get; set; }
        public static string Amount { get; set; }
        public static string PosUser { get; set; }
        public static string CurrencyId { get; set; }
        public static string IncludeLevels { get; set; }//1 Detailed Information
        public static string ReportId { get; set; } //Report Identifier of the report
        public enum ETypeOpRequest
        {
            Sale = 4,  //Sortir des billets
            Payment = 3, //Introduire des billets
        }

        private static string StOperationRequest()
        {//Only to track the Operation Request

            try
            {
                //Exemple : //https://192.168.1.3/Cashdro3WS/index.php?operation=startOperation&name=clavier1&password=123&type=3&posid=pos1&parameters={"amount":"200"}&startnow=true&posuser=usuario1
                return "https://" + Ip + "/Cashdro3WS/index.php?operation=startOperation&name=" + Name + "&password=" + Password + "&type=" + TypeOpRequest + "&posid=" + PosId + "&parameters={\"amount\":\"" + Amount + "\"}&startnow=true&posuser=" + PosUser;
            }
            catch (Exception Ex)
            {
                // On est dans le catch, il y a donc une erreur
                ClassErreur.Erreur(Ex.ToString(), "JSON v." + 1.ToString());
                return "";
            }
        }
        private static string StRunOperation()
        {//Only to track the Operation Request

            try
            {
                //Exemple  //https://192.168.1.3/Cashdro3WS/index.php?operation=acknowledgeOperationId&name=clavier1&password=123&operationId=operation_1
                return "https://" + Ip + "/Cashdro3WS/index.php?operation=acknowledgeOperationId&name=" + Name + "&password=" + Password + "&operationId=" + OpId;
            }
            catch (Exception Ex)
            {
                // On est dans le catch, il y a donc une erreur
                ClassErreur.Erreur(Ex.ToString(), "JSON v." + 1.ToString());
                return "";
            }
        }
        public static string StCheckStatusOperation()
        {
            try
            {//Exemple : https://192.168.1.5/Cashdro3WS/index.php?operation=askOperation&operationId=operation_1&name=clavier1&password=123
                return "https://" + Ip + "/Cashdro3WS/index.php?operation=askOperation&operationId=" + OpId + "&name=" + Name + "&password=" + Password;
            }
            catch (Exception Ex)
            {
                // On est dans le catch, il y a donc une erreur
                ClassErreur.Erreur(Ex.ToString(), "JSON v." + 1.ToString());
                return "";
            }
        }
        public enum ECancelFinishType
        {
            Finish = 1,
            Cancel = 2,
        }
        private static string StCancelFinishSale()
        {//Only to track the Operation Request
            try
            {
                //Exemple : https://192.168.1.3/Cashdro3WS/index.php?operation=finishOperation&name=clavier1&password=123&operationId=operation_1&type=1
                return "https://" + Ip + "/Cashdro3WS/index.php?operation=finishOperation&name=" + Name + "&password=" + Password + "&operationId=" + OpId + "&type=" + TypeCancelFinish;
            }
            catch (Exception Ex)
            {
                // On est dans le catch, il y a donc une erreur
                ClassErreur.Erreur(Ex.ToString(), "JSON v." + 1.ToString());
                return "";
            }
        }
        private static string StImportOperation()
        {//Only to track the Operation Request

            try
            {
                //Exemple : https://192.168.1.3/Cashdro3WS/index.php?operation=setOperationImported&operationId=operation_1&name=clavier1&password=123
                return "https://" + Ip + "/Cashdro3WS/index.php?operation=setOperationImported&name=" + Name + "&password=" + Password + "&operationId=" + OpId;

            }
            catch (Exception Ex)
            {
                // On est dans le catch, il y a donc une erreur
                ClassErreur.Erreur(Ex.ToString(), "JSON v." + 1.ToString());
                return "";
            }
        }
        public static string StCheckOperationsPendingToBeImported()
        {
            try
            {//Exemple : https://192.168.1.3/Cashdro3WS/index.php?operation=askPendingOperations&name=clavier1&password=123&terminal=pos1&importManualOperations=true
                PosId = "pos1";//////Pour ne plus avoir d'erreur pour savoir s'il n'y a pas de transactions en attente a importer
                return "https://" + Ip + "/Cashdro3WS/index.php?operation=askPendingOperations&name=" + Name + "&password=" + Password + "&terminal=" + PosId + "&importManualOperations=true";
            }
            catch (Exception Ex)
            {
                // On est dans le catch, il y a donc une erreur
                ClassErreur.Erreur(Ex.ToString(), "JSON v." + 1.ToString());
                return "";
            }
        }
        private static string StCheckLevels()
        {
            try
            {//Exemple : https://192.168.1.3/Cashdro3WS/index.php?operation=getPiecesCurrency&currencyId=EUR&includeImages=0&includeLevels=1&name=clavier1&password=123
                return "https://" + Ip + "/Cashdro3WS/index.php?operation=getPiecesCurrency&currencyId=" + CurrencyId + "&includeImages=0&includeLevels=" + IncludeLevels + "&name=" + Name + "&password=" + Password;
            }
            catch (Exception Ex)
            {
                // On est dans le catch, il y a donc une erreur
                ClassErreur.Erreur(Ex.ToString(), "JSON v." + 1.ToString());
                return "";
            }
        }
        private static string StCheckPiecesAlert()
        {
            try
            {//Exemple : https://192.168.1.5/Cashdro3WS/index.php?operation=getAlerts
                return "https://" + Ip + "/Cashdro3WS/index.php?operation=getAlerts";
            }
            catch (Exception Ex)
            {
                // On est dans le catch, il y a donc une erreur
                ClassErreur.Erreur(Ex.ToString(), "JSON v." + 1.ToString());
                return "";
            }
        }
        private static string StCashDroStatus()
        {
            try
            { //https://192.168.1.5/Cashdro3WS/index.php?operation=getDiagnosis
                return "https://" + Ip + "/Cashdro3WS/index.php?operation=getDiagnosis";
            }
            catch (Exception Ex)
            {
                // On est dans le catch, il y a donc une erreur
                ClassErreur.Erreur(Ex.ToString(), "JSON v." + 1.ToString());
                return "";
            }
        }
        private static string StReceiptsPrinting()
        {
            try
            {//Exemple : https://192.168.1.5/Cashdro3WS/index.php?operation=getPendingPrintReports&name=clavier1&password=123&posid=pos1
                return "https://" + Ip + "/Cashdro3WS/index.php?operation=getPendingPrintReports&name=" + Name + "&password=" + Password + "&posid=" + PosId;
            }
            catch (Exception Ex)
            {
                // On est dans le catch, il y a donc une erreur
                ClassErreur.Erreur(Ex.ToString(), "JSON v." + 1.ToString());
                return "";
            }
        }
        private static string StMarkPendingReceIptsAsPrinted()
        {
            try
            {//Exemple : https://192.168.1.5/Cashdro3WS/index.php?operation=markReportAsPrinted&reportid=2019-12-06-13-18-42-100&name=clavier1&password=123
                return "https://" + Ip + "/Cashdro3WS/index.php?operation=markReportAsPrinted&name=" + Name + "&password=" + Password + "&reportid=" + ReportId;
            }
            catch (Exception Ex)
            {
                // On est dans le catch, il y a donc une erreur
                ClassErreur.Erreur(Ex.ToString(), "JSON v." + 1.ToString());
                return "";
            }
        }
        private static string StAccessCashDroMenu()
        {

            try
            {  //OUvrir la page du menu
                return "https://" + Ip + "/Cashdro3WS/index.html#/menu?";
            }
            catch (Exception Ex)
            {
                // On est dans le catch, il y a donc une erreur
                ClassErreur.Erreur(Ex.ToString(), "JSON v." + 1.ToString());
                return "";
            }
        }

        private static string StProgressOfoperation()
        {

            try
            {
                return "https://" + Ip + "/Cashdro3WS/index.html#/splash/true";
            }
            catch (Exception Ex)
            {
                // On est dans le catch, il y a donc une erreur
                ClassErreur.Erreur(Ex.ToString(), "JSON v." + 1.ToString());
                return "";
            }
        }
        //https://192.168.1.5/Cashdro3WS/index.php?operation=askMovements&fromDate=2019-12-08_19:57:00&toDate=2019-12-09_20:12:00&group=true&operationType=%5B%7B%22Id%22%3A4%7D%2C%7B%22Id%22%3A3%7D%5D&posuser=usuario1
        public static string DateDebut { get; set; }
        public static string DateFin { get; set; }
        public static string Group { get; set; }
        public static string OperationType { get; set; }
        public static string TypeCancelFinish { get; set; }
        public static string Jeton { get; set; }
        public static string Echo { get; set; }
        public static decimal TotalIn { get; set; }
        public static decimal TotalOut { get; set; }
        public static decimal Total { get; set; }
        public static string StRequete { get; set; }
        public static decimal TotVentes { get; set; }
        public static decimal TotPaiements { get; set; }


        private static string StConsultationOperationsBetweentwoDates()
        {

            try //Si l'opération n'existe pas, Il y a une erreur qui dit que la reqête a expiré
            {
                //consultation Operations between 2 Dates
                //Exemple : https://192.168.1.5/Cashdro3WS/index.php?operation=askMovements&fromDate=2019-12-09_09:00:00&toDate=2019-12-09_23:00:00&group=false&operationType=%5B%7B%22Id%22%3A4%7D%5D
                string strequete = "https://" + Ip + "/Cashdro3WS/index.php?operation=askMovements&name=" + Name + "&password=" + Password + "&fromDate=" + DateDebut + "&toDate=" + DateFin + "&group=" + Group + "&operationType=" + OperationType;
                if (PosUser.Trim().Length > 0)
                {
                    strequete += "&posuser=" + PosUser;
                }
                StRequete = strequete;
                return strequete;
            }
            catch (Exception Ex)
            {
                // On est dans le catch, il y a donc une erreur
                ClassErreur.Erreur(Ex.ToString(), "JSON v." + 1.ToString());
                return "";
            }
        }
        public static bool AcceptAllCertifications(object sender, X509Certificate certification, X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            return true;
        }
        private static string Requete(string strequete)
        {

            string retour = "";
            try
            {
                Echo = strequete;
                ServicePointManager.ServerCertificateValidationCallback += new System.Net.Security.RemoteCertificateValidationCallback(AcceptAllCertifications);
                HttpWebRequest requete = (HttpWebRequest)WebRequest.Create(strequete);
                requete.ContentType = "application/json";
                requete.Timeout = timeout * 1000; //5 secondes d'attente
                requete.Method = "GET";
                requete.Proxy = null;
                requete.Credentials = CredentialCache.DefaultCredentials;
                Stream stream = requete.GetResponse().GetResponseStream();
                if (stream != null)
                {
                    StreamReader reader = new StreamReader(stream);
                    retour = reader.ReadToEnd();
                    reader.Close();
                }
                return retour;
            }
            catch (WebException Ex)
            {
                if (Ex.ToString().ToLower().Contains("délai d'attente"))
                {
                    // Timeout expired
                    MessageBox.Show("CashDro ne repond pas dans le délai imparti ! ( " + timeout.ToString() + "s)");
                    return "";
                }
                else
                {
                    // On est dans le catch, il y a donc une erreur
                    ClassErreur.Erreur(Ex.ToString(), "JSON v." + 1.ToString());
                    return "";
                }
            }
            catch (Exception Ex)
            {
                // On est dans le catch, il y a donc une erreur
                ClassErreur.Erreur(Ex.ToString(), "JSON v." + 1.ToString());
                return "";
            }
        }
        public static void SetParams(string ip, string name, string pass)
        {
            try
            {
                Ip = ip;
                Name = name;
                Password = pass;
            }
            catch (Exception Ex)
            {
                // On est dans le catch, il y a donc une erreur
                ClassErreur.Erreur(Ex.ToString(), "JSON v." + 1.ToString());
            }
        }
        public static bool TesterConnexion()
        {
            try
            {  //https://192.168.1.3/Cashdro3webservice/index.php?operation=doTest&name=clavier1&password=123
                // reponse OK = {"code":"1","data":"testOk"} 
                string jeton = Requete(StTestConnection());
                if (jeton.Trim().Length > 0)
                {
                    string code = (string)(JObject.Parse(jeton)["code"]);
                    if (code == "1") { return true; } else { return false; }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception Ex)
            {
                // On est dans le catch, il y a donc une erreur
                ClassErreur.Erreur(Ex.ToString(), "JSON v." + 1.ToString());
                return false;
            }
        }
        public static bool SalePayment(decimal amount, string posId, string posuser, ETypeOpRequest typeOp)
        {
            try
            {
                TotalIn = 0; TotalOut = 0; Total = 0;
                //https://192.168.1.3/Cashdro3webservice/index.php?operation=doTest&name=clavier1&password=123
                //https://192.168.1.3/Cashdro3WS/index.php?operation=startOperation&name=clavier1&password=123&type=3&posid=pos1
                //&parameters={"amount":"200"}&startnow=true&posuser=usuario1 
                /*
                 La réponse est en JSON si tout se passe bien.

{
"code":"1",
"data":"operation_1547122114771"
}
Pour exécuter la demande du point 2)

https://192.168.1.3/Cashdro3WS/index.php?operation=acknowledgeOperationId&name=clavier1&password=123&operationId=operation_1
Pour connaître le résultat de l'opération

https://192.168.1.3/Cashdro3WS/index.php?operation=askOperation&name=clavier1&password=123&operationId=operation_1
Un résultat OK pour ce dernier passage doit être un JSON avec la valeur "state":"F" dans le résultat

                */
                Amount = (amount * 100).ToString("0");//Chaine sans décimales, des centimes...
                PosUser = posuser;
                PosId = posId;
                TypeOpRequest = ((int)typeOp).ToString();
                string jeton = Requete(StOperationRequest());
                Jeton = jeton;

                if (jeton.Trim().Length > 0)
                {

                    JObject retour = JObject.Parse(jeton);
                    if ((string)retour["code"] == "1")  //"code":"1")
                    {
                        OpId = (string)retour["data"];
                    }
                    else
                    {
                        MessageBox.Show("Problème dans la requète d'opération :" + (string)retour["data"]);
                        return false;
                    }
                    jeton = "";
                    jeton = Requete(StRunOperation());
                    Jeton = jeton;
                    retour = JObject.Parse(jeton);
                    if ((string)retour["code"] == "1") { return true; } else
                    {
                        MessageBox.Show("Problème dans la requète d'éxecution :" + (string)retour["data"]);
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception Ex)
            {
                // On est dans le catch, il y a donc une erreur
                ClassErreur.Erreur(Ex.ToString(), "JSON v." + 1.ToString());
                return false;
            }
        }
        public static bool Sale(decimal amount, string posId, string posuser)
        {
            try
            {
                if (SalePayment(amount, posId, posuser, ETypeOpRequest.Sale))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception Ex)
            {
                // On est dans le catch, il y a donc une erreur
                ClassErreur.Erreur(Ex.ToString(), "JSON v." + 1.ToString());
                return false;
            }
        }

        public static bool Payment(decimal amount, string posId, string posuser)
        {

            try
            {
                if (SalePayment(amount, posId, posuser, ETypeOpRequest.Payment))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception Ex)
            {
                // On est dans le catch, il y a donc une erreur
                ClassErreur.Erreur(Ex.ToString(), "JSON v." + 1.ToString());
                return false;
            }
        }
        public static string CheckStatusOperation()
        {
            /*
            10  Aucune opération dans l’état exécuter ou en attente
            11   L’opération n’est plus dans l’état exécuter ou en attente (terminée, annulée, etc)
            15   L’opération est en attente et reste en attente
            20   Le CashDro se prépare pour réaliser l’opération ou exécute l’opération
            F   L’opération est terminée. Il faut la traiter
            I   L’opération est en erreur 
            */

            //tester le success de l'opération
            try
            {//https://192.168.1.3/Cashdro3WS/index.php?operation=askOperation&name=clavier1&password=123&operationId=operation_1
             // reponse :
             //{"code":"1","data":{"withError":"0","message":"","operation":{"Id":"4","Date":"2019-01-10T10:41:43.455Z","Type":"0","Denomination":"GB1001","Company":"","Name":"Efectivo","Status":"C","Result":"0","State":"F","Total":"2000","TotalIn":"2000","TotalOut":"0","StateTransaction":"0","NumNotes":"0","NotesIn":"[]","CashDroTransactionId":"0","Timestamp":"2019-01-10T10:41:43.000Z","AmountsDeclared":"","Username":"","Setup":"0","PosUser":"","Tolerance":"0","AmountsCounted":"2000","PrintReport1":"0","PrintReport2":"0","PrintTicketCustomer":"0","PrintTicketShop":"0","PrintTicketVoucher":"0","Changed":"0","Imported":"1","Deposit":"0","PosId":"pos1"}}}
                string jeton = Requete(StCheckStatusOperation());
                Jeton = jeton;
                if (Jeton.Trim().Length > 0)
                {
                    JObject retour = JObject.Parse(Jeton);
                    JObject data = JObject.Parse(retour["data"].ToString());
                    string withError = (string)data["withError"];    //0 sans Erreur
                    // The keys are read whatever their case (State or state, ...).
                    JObject operation = (JObject)data["operation"];
                    string state = operation.GetValue("State", StringComparison.OrdinalIgnoreCase).ToString();   //E,C,K
                    string total = (string)operation.GetValue("Total", StringComparison.OrdinalIgnoreCase);
                    if (total != null)
                    {
                        if (total.Trim().Length > 0)
                        {
                            Total = Convert.ToDecimal(total) / 100;
                        }
                    }
                    string totalIn = (string)operation.GetValue("TotalIn", StringComparison.OrdinalIgnoreCase);
                    if (totalIn != null)
                    {
                        if (totalIn.Trim().Length > 0)
                        {
                            TotalIn = Convert.ToDecimal(totalIn) / 100;
                        }
                    }
                    string totalOut = (string)operation.GetValue("TotalOut", StringComparison.OrdinalIgnoreCase);
                    if (totalOut != null)
                    {
                        if (totalOut.Trim().Length > 0)
                        {
                            TotalOut = -Convert.ToDecimal(totalOut) / 100;
                        }
                    }
                    if (state == "F") { return "F"; } else if (state == "I") { MessageBox.Show("L'operation id " + OpId + " n'existe pas !"); return state; }
                    return state;
                }
                else
                {
                    return "";
                }
            }
            catch (Exception Ex)
            {
                // On est dans le catch, il y a donc une erreur
                ClassErreur.Erreur(Ex.ToString(), "JSON v." + 1.ToString());
                return "";
            }
        }
        public static bool ImportOperation()
        {
            try
            {
                string requete = StImportOperation();
                string jeton = Requete(requete);
                Jeton = jeton;
                if (Jeton.Trim().Length > 0)
                {
                    JObject retour = JObject.Parse(jeton);
                    string code = (string)retour["code"];
                    string data = (string)retour["data"];
                    if (code == "1")  //"code":"1")
                    {
                        return true;
                    }
                    else
                    {
                        MessageBox.Show("Probleme dans l'importation de l'opération : " + data);
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception Ex)
            {
                // On est dans le catch, il y a donc une erreur
                ClassErreur.Erreur(Ex.ToString(), "JSON v." + 1.ToString());
                return false;
            }
        }
        public static bool CheckPendingOperations()
        {//Importer l'opération en attente d'en connaitre l'id

            try
            {
                string jeton = Requete(StCheckOperationsPendingToBeImported());
                Jeton = jeton;
                if (Jeton.Trim().Length > 0)
                {
                    JObject retour = JObject.Parse(jeton);
                    string code = (string)retour["code"];
                    if (code == "1")  //"code":"1")
                    {
                        return true;
                    }
                    else
                    {
                        string data = (string)retour["data"];
                        MessageBox.Show("Probleme dans l'importation de l'opération : " + data);
                        return false;
                    }

                }
                else
                {
                    return false;
                }
            }
            catch (Exception Ex)
            {
                // On est dans le catch, il y a donc une erreur
                ClassErreur.Erreur(Ex.ToString(), "JSON v." + 1.ToString());
                return false;
            }
        }
        public static bool CheckLevels()
        {//https://192.168.1.5/Cashdro3WS/index.php?operation=getPiecesCurrency&currencyId=EUR&includeImages=0&includeLevels=1&name=clavier1&password=123

            try
            {
                ListCheckLevelAnswer.Clear();
                CurrencyId = "EUR";
                IncludeLevels = "1";
                string jeton = Requete(StCheckLevels());
                Jeton = jeton;
                JObject retour = JObject.Parse(jeton);
                string code = (string)retour["code"];
                string data = retour["data"].ToString();

                if (code == "1")  //"code":"1")
                {
                    JObject donnees = JObject.Parse(data);
                    int n = donnees.Count;
                    for (int i = 0; i < n; i++)
                    {
                        ChecklevelAnswer OneLevelAnswer = new ChecklevelAnswer
                        {
                            CurrencyId = (string)donnees.PropertyValues().ElementAt(i)[("CurrencyId")],
                            Value = (string)donnees.PropertyValues().ElementAt(i)[("Value")],
                            Type = (string)donnees.PropertyValues().ElementAt(i)[("Type")],
                            Destination = (string)donnees.PropertyValues().ElementAt(i)[("Destination")],
                            MinLevel = (string)donnees.PropertyValues().ElementAt(i)[("MinLevel")],
                            MaxLevel = (string)donnees.PropertyValues().ElementAt(i)[("MaxLevel")],
                            DepositLevel = (string)donnees.PropertyValues().ElementAt(i)[("DepositLevel")],
                            MaxPiecesExchange = (string)donnees.PropertyValues().ElementAt(i)[("MaxPiecesExchange")],
                            MaxPiecesChange = (string)donnees.PropertyValues().ElementAt(i)[("MaxPiecesChange")],
                            State = (string)donnees.PropertyValues().ElementAt(i)[("State")],
                            Image = (string)donnees.PropertyValues().ElementAt(i)[("Image")],
                            LevelRecycler = (string)donnees.PropertyValues().ElementAt(i)[("LevelRecycler")],
                            LevelCasete = (string)donnees.PropertyValues().ElementAt(i)[("LevelCasete")]
                        };
                        ListCheckLevelAnswer.Add(OneLevelAnswer);
                    }
                    return true;
                }
                else
                {
                    MessageBox.Show("Probleme dans l'importation de l'opération : " + data);
                    return false;
                }
            }
            catch (Exception Ex)
            {
                // On est dans le catch, il y a donc une erreur
                ClassErreur.Erreur(Ex.ToString(), "JSON v." + 1.ToString());
                return false;
            }
        }
        public static bool CheckPiecesAlert()
        { //https://192.168.1.5/Cashdro3WS/index.php?operation=getAlerts
            try
            {


                string jeton = Requete(StCheckPiecesAlert());
                Jeton = jeton;
                JObject retour = JObject.Parse(jeton);
                string code = (string)retour["code"];
                string data = (string)retour["data"];
                if (code == "1")  //"code":"1")
                {
                    return true;
                }
                else
                {
                    MessageBox.Show("Probleme dans l'importation de l'opération : " + data);
                    return false;
                }

            }
            catch (Exception Ex)
            {
                // On est dans le catch, il y a donc une erreur
                ClassErreur.Erreur(Ex.ToString(), "JSON v." + 1.ToString());
                return false;
            }
        }
        public static bool CashDroStatus()
        { //https://192.168.1.5/Cashdro3WS/index.php?operation=getDiagnosis
            try
            {
                string jeton = Requete(StCashDroStatus());
                Jeton = jeton;
                JObject retour = JObject.Parse(jeton);
                string code = (string)retour["code"];
                string data = (string)retour["data"];
                if (code == "1")  //"code":"1")
                {
                    return true;
                }
                else
                {
                    MessageBox.Show("Probleme dans l'importation de l'opération : " + data);
                    return false;
                }

            }
            catch (Exception Ex)
            {
                // On est dans le catch, il y a donc une erreur
                ClassErreur.Erreur(Ex.ToString(), "JSON v." + 1.ToString());
                return false;
            }
        }
        public static bool ReceiptPendingToBePrinted()
        { //https://192.168.1.5/Cashdro3WS/index.php?operation=getPendingPrintReports&name=clavier1&password=123&posid=pos1

            try
            {
                string jeton = Requete(StReceiptsPrinting());
                Jeton = jeton;
                JObject retour = JObject.Parse(jeton);
                string code = (string)retour["code"];
                string data = (string)retour["data"];
                if (code == "1")  //"code":"1")
                {
                    return true;
                }
                else
                {
                    MessageBox.Show("Probleme dans l'importation de l'opération : " + data);
                    return false;
                }

            }
            catch (Exception Ex)
            {
                // On est dans le catch, il y a donc une erreur
                ClassErreur.Erreur(Ex.ToString(), "JSON v." + 1.ToString());
                return false;
            }
        }
        public static bool MarkPendingReceiptsAsPrinted(string reportid)
        {
            //https://192.168.1.5/Cashdro3WS/index.php?operation=markReportAsPrinted&reportid=2019-12-06-13-18-42-100&name=clavier1&password=123
            try
            {
                ReportId = reportid;
                string jeton = Requete(StMarkPendingReceIptsAsPrinted());
                Jeton = jeton;
                JObject retour = JObject.Parse(jeton);
                string code = (string)retour["code"];
                string data = (string)retour["data"];
                if (code == "1")  //"code":"1")
                {
                    return true;
                }
                else
                {
                    MessageBox.Show("Probleme dans l'importation de l'opération : " + data);
                    return false;
                }

            }
            catch (Exception Ex)
            {
                // On est dans le catch, il y a donc une erreur
                ClassErreur.Erreur(Ex.ToString(), "JSON v." + 1.ToString());
                return false;
            }
        }
        public static bool CancelFinishSale(string idOP, ECancelFinishType type)
        {
            //Finish OR Cancel sale

            try
            {
                OpId = idOP;
                TypeCancelFinish = ((int)type).ToString();
                string jeton = Requete(StCancelFinishSale());
                if (jeton.Trim().Length > 0)
                {
                    JObject retour = JObject.Parse(jeton);
                    string code = (string)retour["code"];
                    ImportOperation();
                    if (code == "1")  //"code":"1")
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception Ex)
            {
                // On est dans le catch, il y a donc une erreur
                ClassErreur.Erreur(Ex.ToString(), "JSON v." + 1.ToString());
                return false;
            }
        }
        public static bool OperationsBetween2Dates(string name, string mdp, DateTime debut, DateTime fin, bool group, string optype, string posuser, string nameOp)
        {//https://192.168.1.5/Cashdro3WS/index.php?operation=askMovements&fromDate=2019-12-09_09:00:00&toDate=2019-12-09_23:00:00&group=false&operationType=%5B%7B%22Id%22%3A4%7D%5D

            try
            {
                /*                opTypes={Id:4} Sale Type, returns list of sales only.
Id: {operationType Id}
 operationType 3 = Introduce money
 operationType 4 = Sale money

 
 antes,era una opcion de configuracion "IncludeLevels" si es 1 el oputput trae informacion detallada de cada moneda en un objeto Json. Si es 0, todos los datafonos se agrupan en un objeto no detallado

https://192.168.1.5/Cashdro3webservice/index.php?operation=askMovements&fromDate=2019-12-09_09:00:00&toDate=2019-12-09&_23:00:00&group=false&operationType=%5B%7B%22Id%22%3A4%7D%5D

operationType= /{\"Id\":4}

                 {
                     "code": "1",
                     "data":
                         {
                             "1": {
                                 "Name": "Efectivo",//operation name
                                 "Amount": "30000",// in cents 100.00
                                 "Type": "4.0",//Operation - STAR: Retiro, DEPOSIT: Deposito, RESET
                                 "PosId": "pos1",//Terminal ID
                                 "PosUser": "admin",//Terminal User
                                 "AmountIn": "0.0",//Deposit in cents
                                 "AmountOut": "30000.0",  //Withdraw in cents
                                 "Count": "173"//numer of currency of the group of coins. 
                             }
                         }
                 }
    La variable "PosUser" hace referencia a la autenticación de usuario en datafono. Debe estar vacía.        


                */
                Name = name;
                Password = mdp;
                DateDebut = debut.ToString("yyyy-MM-dd_HH:mm:ss");
                DateFin = fin.ToString("yyyy-MM-dd_HH:mm:ss");
                if (group) { Group = "true"; } else { Group = "false"; }
                if (optype.Trim().Length > 0) { OperationType = optype.Trim(); } else { OperationType = "%5B%7B%22Id%22%3A4%7D%2C%7B%22Id%22%3A3%7D%5D"; }
                if (posuser.Trim().Length > 0) { PosUser = posuser.Trim(); } else { PosUser = ""; }      //Si vide le requete renvoi les opérations de tous les utilisateurs
                if (nameOp.Trim().Length > 0) { NameOp = nameOp; } else { NameOp = ""; }
                ListOperations.Clear();
                TotVentes = 0;
                TotPaiements = 0;
                string jeton = Requete(StConsultationOperationsBetweentwoDates());
                Jeton = jeton;
                LireOperations(jeton, false);
                return true;
            }
            catch (Exception Ex)
            {
                // On est dans le catch, il y a donc une erreur
                ClassErreur.Erreur(Ex.ToString(), "JSON v." + 1.ToString());
                return false;
            }
        }
        public static bool LireOperations(string jeton, bool clear)
        {//https://192.168.1.5/Cashdro3WS/index.php?operation=askMovements&fromDate=2019-12-09_09:00:00&toDate=2019-12-09_23:00:00&group=false&operationType=%5B%7B%22Id%22%3A4%7D%5D

            try
            {
                if (clear) { ListOperations.Clear(); }
                if (jeton.Trim().Length > 0)
                {
                    JObject retour = JObject.Parse(jeton);
                    string code = (string)retour["code"];
                    string data = retour["data"].ToString();
                    if (code == "1")  //"code":"1")
                    {


                        JToken jsonToken = JToken.Parse(JObject.Parse(data)["movements"].ToString());

                        int nombreOperations = jsonToken.Count();
                        for (int j = 0; j < nombreOperations; j++)
                        {
                            JObject ligne = JObject.Parse(jsonToken[j].ToString());
                            OperationBetween2Dates enregistrement = new OperationBetween2Dates
                            {
                                name = (string)ligne["Name"],
                                Amount = Convert.ToDecimal((string)ligne["Amount"]) / 100,
                                Type = (ETypeOpRequest)(int)(decimal)ligne["Type"],
                                PosId = (string)ligne["PosId"],
                                PosUser = (string)ligne["PosUser"],
                                AmoutIn = Convert.ToDecimal(ligne["AmountIn"]) / 100,
                                AmountOut = Convert.ToDecimal(ligne["AmountOut"]) / 100,
                                Count = Convert.ToInt32((string)ligne["Count"]),
                            };
                            ListOperations.Add(enregistrement);
                        }
                        if (clear) { TotVentes = 0; TotPaiements = 0; }
                        foreach (OperationBetween2Dates operation in ListOperations)
                        {
                            if (operation.Type == ETypeOpRequest.Sale)
                            {
                                TotVentes += operation.Amount;
                            }
                            else if (operation.Type == ETypeOpRequest.Payment)
                            {
                                TotPaiements += operation.Amount;
                            }
                        }
                        return true;
                    }
                    else
                    {
                        MessageBox.Show("Problème dans la réponse : " + jeton);
                    }
                }

                return true;
            }
            catch (Exception Ex)
            {
                // On est dans le catch, il y a donc une erreur
                ClassErreur.Erreur(Ex.ToString(), "JSON v." + 1.ToString());
                return false;
            }
        }
    }
}
