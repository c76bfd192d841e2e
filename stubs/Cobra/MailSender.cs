// Stand-in for the maker's Cobra framework: the host's mail queue (Cobra.Conto.MailSender).
using System;
using System.Data.SqlClient;

namespace Cobra.Conto.MailSender
{
    public class EmailRecord
    {
        public int Id;
        public string Subject;
        public DateTime DueDate;
        public string Body;
        public string FromName;
        public string To;
        public bool MailAsHtml;
    }

    // Queues mails in the host's Email table; productId and userId name the host's caller.
    public class MailSender
    {
        private readonly SqlConnection connection;
        private readonly SqlTransaction transaction;

        public MailSender(int productId, int userId, SqlConnection connection, SqlTransaction transaction)
        {
            this.connection = connection;
            this.transaction = transaction;
            EmailRow = new EmailRecord();
        }

        public EmailRecord EmailRow { get; private set; }

        public void Save()
        {
            using (SqlCommand command = new SqlCommand(
                "INSERT INTO [dbo].[Email] ([Subject], [DueDate], [Body], [FromName], [To], [MailAsHtml]) " +
                "VALUES (@Subject, @DueDate, @Body, @FromName, @To, @MailAsHtml); SELECT SCOPE_IDENTITY()",
                connection, transaction))
            {
                command.Parameters.AddWithValue("@Subject", (object)EmailRow.Subject ?? DBNull.Value);
                command.Parameters.AddWithValue("@DueDate", EmailRow.DueDate);
                command.Parameters.AddWithValue("@Body", (object)EmailRow.Body ?? DBNull.Value);
                command.Parameters.AddWithValue("@FromName", (object)EmailRow.FromName ?? DBNull.Value);
                command.Parameters.AddWithValue("@To", (object)EmailRow.To ?? DBNull.Value);
                command.Parameters.AddWithValue("@MailAsHtml", EmailRow.MailAsHtml);
                EmailRow.Id = Convert.ToInt32(command.ExecuteScalar());
            }
        }
    }
}
