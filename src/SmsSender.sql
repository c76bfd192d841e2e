-- The program's own tables (catalog SmsSender).
CREATE TABLE [dbo].[SmsContactCategory] ([Id] INT IDENTITY(1,1) PRIMARY KEY, [Name] NVARCHAR(100) NOT NULL);
CREATE TABLE [dbo].[SmsPhoneBook] ([Id] INT IDENTITY(1,1) PRIMARY KEY, [ForName] NVARCHAR(100) NOT NULL,
  [LastName] NVARCHAR(100) NULL, [Address] NVARCHAR(200) NULL,
  [SmsContactCategoryId] INT NULL REFERENCES [dbo].[SmsContactCategory]([Id]));
CREATE TABLE [dbo].[SmsPhoneBookValue] ([Id] INT IDENTITY(1,1) PRIMARY KEY,
  [SmsPhoneBookId] INT NOT NULL REFERENCES [dbo].[SmsPhoneBook]([Id]) ON DELETE CASCADE, [Value] NVARCHAR(100) NOT NULL);
CREATE TABLE [dbo].[Sms] ([Id] INT IDENTITY(1,1) PRIMARY KEY, [TypeId] INT NOT NULL, [DueDate] DATETIME NOT NULL,
  [SentDate] DATETIME NULL, [PhoneNumber] NVARCHAR(50) NOT NULL, [Body] NVARCHAR(MAX) NOT NULL, [ContactId] INT NULL,
  [ContactName] NVARCHAR(200) NULL, [ContoUserId] INT NULL, [ErrorLog] NVARCHAR(MAX) NULL);
