// Stand-in for ResetSvc.PasswordReset, the client of the product's password-reset web service,
// which can't be had here. It keeps the service's state itself, in App_Data/ResetService.xml
// under the application's folder: the settings, the security questions, and the directory's
// accounts with each user's enrollment, answers and deferral count. Every request of the site
// sees the same state, and each change is written back to the file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Xml.Serialization;

namespace ResetSvc
{
    public class PasswordReset
    {
        private static readonly object sync = new object();
        private static readonly XmlSerializer serializer = new XmlSerializer(typeof(ServiceData));
        private static ServiceData data;

        private static string DataFile
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "ResetService.xml"); }
        }

        public ICredentials Credentials { get; set; }

        public bool IsEnrolled(string user)
        {
            lock (sync) { return Find(user, false).Enrolled; }
        }

        public int GetUserByPassCount(string user)
        {
            lock (sync) { return Find(user, false).ByPassCount; }
        }

        public int GetForceByPassCount()
        {
            lock (sync) { return Load().Settings.ForceByPassCount; }
        }

        public void UpdateByPassCount(string user)
        {
            lock (sync)
            {
                Find(user, true).ByPassCount++;
                Save();
            }
        }

        public Settings GetSettings()
        {
            lock (sync) { return Load().Settings.Copy(); }
        }

        public void SaveSettings(Settings settings)
        {
            lock (sync)
            {
                Load().Settings = settings.Copy();
                Save();
            }
        }

        // The directory's check of a user's password.
        public bool AuthenticateUser(string user, string password)
        {
            lock (sync)
            {
                string known = Find(user, false).Password;
                return known != null && known == password;
            }
        }

        public string[] GetQuestions()
        {
            lock (sync) { return Load().Questions.ToArray(); }
        }

        // Enrolls the user with the answers given; a question left unanswered is null.
        public void EnrollUser(string user, string email, string[] questions, string[] answers)
        {
            lock (sync)
            {
                UserRecord record = Find(user, true);
                record.Email = email;
                record.Answers.Clear();
                for (int i = 0; i < questions.Length; i++)
                {
                    if (answers[i] != null)
                    {
                        record.Answers.Add(new Answer { Question = questions[i], Text = answers[i] });
                    }
                }
                record.Enrolled = true;
                Save();
            }
        }

        // The service caches each user's questions; this stand-in keeps no such cache, so there is
        // nothing to drop.
        public void RemoveUserFromCache(string user)
        {
        }

        private static ServiceData Load()
        {
            if (data == null)
            {
                using (var file = File.OpenRead(DataFile))
                {
                    data = (ServiceData)serializer.Deserialize(file);
                }
            }
            return data;
        }

        private static void Save()
        {
            using (var file = File.Create(DataFile))
            {
                serializer.Serialize(file, data);
            }
        }

        // A user the directory doesn't hold reads as a new record, kept only when create is set.
        private static UserRecord Find(string name, bool create)
        {
            UserRecord user = Load().Users.Find(u => String.Equals(u.Name, name, StringComparison.OrdinalIgnoreCase));
            if (user == null)
            {
                user = new UserRecord { Name = name };
                if (create)
                {
                    data.Users.Add(user);
                }
            }
            return user;
        }
    }

    [XmlRoot("ResetService")]
    public class ServiceData
    {
        public Settings Settings;
        [XmlElement("Question")] public List<string> Questions = new List<string>();
        [XmlElement("User")] public List<UserRecord> Users = new List<UserRecord>();
    }

    public class Settings
    {
        [XmlAttribute] public int SuccessScore;
        [XmlAttribute] public int FailureScore;
        [XmlAttribute] public int LockoutThreshold;
        [XmlAttribute] public int LockoutDuration;
        [XmlAttribute] public int ForceByPassCount;
        [XmlAttribute] public bool UserEmailRequired;
        [XmlAttribute] public string UserEmailFormat = "";
        [XmlAttribute] public bool ShowUnlockOption;
        [XmlAttribute] public bool TempPasswordMode;
        [XmlAttribute] public int RequiredQuestions;
        [XmlAttribute] public int MinAnswerLength;

        internal Settings Copy()
        {
            return (Settings)MemberwiseClone();
        }
    }

    public class UserRecord
    {
        [XmlAttribute] public string Name;
        [XmlAttribute] public string Password;
        [XmlAttribute] public string Email;
        [XmlAttribute] public bool Enrolled;
        [XmlAttribute] public int ByPassCount;
        [XmlElement("Answer")] public List<Answer> Answers = new List<Answer>();
    }

    public class Answer
    {
        [XmlAttribute] public string Question;
        [XmlText] public string Text;
    }
}
