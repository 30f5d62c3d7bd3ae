// Stand-in for the account/store SOAP service (WS_MobileUtils.asmx). Sign-in is a plain stand-in
// that answers from the user store; VerifyReceipt is a billing stand-in and always answers unpaid.
using System.Linq;
using System.ServiceModel;
using System.Xml.Serialization;

namespace WordBookService
{
    [ServiceContract(Namespace = "http://tempuri.org/")]
    [XmlSerializerFormat]
    public interface IUtilsSoap
    {
        [OperationContract] string UserLogin(string userMail, string userPwd, string clientTag);
        [OperationContract] string UserLoginByWordBook(string userMail, string userPwd, string clientTag);
        [OperationContract] string UserLoginByQA(string userMail, string userPwd, string clientTag);
        [OperationContract] string UserRegister(string userMail, string userPwd, string userName, string sex, string valCode);
        [OperationContract] WordBookProduct[] ListWordbookProduct();
        [OperationContract] bool VerifyReceipt(string dictID, string userID, string productID, string receipt, int inSandBox);
    }

    /// <summary>The members of the client's WordBookProduct that this server fills.</summary>
    [XmlType(Namespace = "http://tempuri.org/")]
    public class WordBookProduct
    {
        [XmlElement(Order = 0)] public string DisplayName { get; set; }
        [XmlElement(Order = 1)] public string Name { get; set; }
        [XmlElement(Order = 2)] public string ProductID { get; set; }
    }

    public class UtilsSoap : IUtilsSoap
    {
        private readonly Store store;

        public UtilsSoap(Store store)
        {
            this.store = store;
        }

        /// <summary>The user's id for a right mail and password, else an empty answer.</summary>
        public string UserLogin(string userMail, string userPwd, string clientTag)
        {
            lock (store)
            {
                var user = store.Users.FirstOrDefault(u => u.Mail == userMail && u.Password == userPwd);
                if (user == null)
                    return "";
                store.SignedIn = user.Id;
                return user.Id;
            }
        }

        public string UserLoginByWordBook(string userMail, string userPwd, string clientTag)
        {
            return UserLogin(userMail, userPwd, clientTag);
        }

        public string UserLoginByQA(string userMail, string userPwd, string clientTag)
        {
            return UserLogin(userMail, userPwd, clientTag);
        }

        /// <summary>The new user's id, or an empty answer when the mail is taken.</summary>
        public string UserRegister(string userMail, string userPwd, string userName, string sex, string valCode)
        {
            lock (store)
            {
                if (store.Users.Any(u => u.Mail == userMail))
                    return "";
                var user = new User { Id = "u" + (store.Users.Count + 1), Mail = userMail, Password = userPwd, Name = userName };
                store.Users.Add(user);
                return user.Id;
            }
        }

        public WordBookProduct[] ListWordbookProduct()
        {
            lock (store)
                return store.Products.Select(p => new WordBookProduct { DisplayName = p.DisplayName, Name = p.Name, ProductID = p.ProductID }).ToArray();
        }

        public bool VerifyReceipt(string dictID, string userID, string productID, string receipt, int inSandBox)
        {
            return false;
        }
    }
}
