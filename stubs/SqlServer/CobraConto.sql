-- Stands in for the host program's tables that GroupSmsImport and MailSender use (catalog CobraConto).
CREATE TABLE [dbo].[Category] ([Id] INT IDENTITY(1,1) PRIMARY KEY, [Name] NVARCHAR(100), [CategoryTypeId] INT);
CREATE TABLE [dbo].[LorlaliaSmsTemplate] ([Id] INT IDENTITY(1,1) PRIMARY KEY, [ProductId] INT, [Name] NVARCHAR(100), [Body] NVARCHAR(MAX));
CREATE TABLE [dbo].[Partner] ([Id] INT IDENTITY(1,1) PRIMARY KEY, [Name] NVARCHAR(200), [CategoryId] INT NULL);
CREATE TABLE [dbo].[PartnerChannel] ([Id] INT IDENTITY(1,1) PRIMARY KEY, [PartnerId] INT REFERENCES [dbo].[Partner]([Id]),
  [ChannelId] INT, [Value] NVARCHAR(100));
CREATE TABLE [dbo].[Email] ([Id] INT IDENTITY(1,1) PRIMARY KEY, [Subject] NVARCHAR(200), [DueDate] DATETIME, [Body] NVARCHAR(MAX),
  [FromName] NVARCHAR(100) NULL, [To] NVARCHAR(200), [MailAsHtml] BIT);
