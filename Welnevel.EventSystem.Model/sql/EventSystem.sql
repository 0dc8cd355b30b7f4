-- SQLite schema of the event-system model, for the SQL Server stand-in (stubs/SqlServerStandIn).
-- Text compares without case, as under SQL Server's default collation. A RowVersion is set on
-- insert and renewed by a trigger on every update, as SQL Server does for rowversion columns.

CREATE TABLE Processes (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    RowVersion BLOB,
    ProcessRegistrationId INT NOT NULL
);

CREATE TABLE ProcessTypes (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    RowVersion BLOB
);

CREATE TABLE EventSubjects (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    RowVersion BLOB NOT NULL DEFAULT (randomblob(8)),
    Created DATETIME NOT NULL,
    Edited DATETIME,
    IsDeleted BIT NOT NULL,
    Name NVARCHAR COLLATE NOCASE,
    Description NVARCHAR COLLATE NOCASE
);

CREATE TABLE EventSubscriptions (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    RowVersion BLOB NOT NULL DEFAULT (randomblob(8)),
    Created DATETIME NOT NULL,
    Edited DATETIME,
    Title NVARCHAR COLLATE NOCASE,
    IsEnabled BIT NOT NULL,
    BreakOnFirstError BIT NOT NULL,
    SubjectId INT NOT NULL REFERENCES EventSubjects (Id),
    OnStartSubjectId INT REFERENCES EventSubjects (Id),
    OnFinishSubjectId INT REFERENCES EventSubjects (Id),
    OnSuccessSubjectId INT REFERENCES EventSubjects (Id),
    OnFailSubjectId INT REFERENCES EventSubjects (Id)
);

CREATE TABLE EventTasks (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    RowVersion BLOB NOT NULL DEFAULT (randomblob(8)),
    Created DATETIME NOT NULL,
    Edited DATETIME,
    SubscriptionId INT NOT NULL REFERENCES EventSubscriptions (Id),
    Title NVARCHAR COLLATE NOCASE,
    IsEnabled BIT NOT NULL,
    "Order" INT NOT NULL,
    ProcessTypeId INT REFERENCES ProcessTypes (Id)
);

CREATE TABLE EventTaskParameters (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    RowVersion BLOB NOT NULL DEFAULT (randomblob(8)),
    TaskId INT NOT NULL REFERENCES EventTasks (Id),
    Name NVARCHAR COLLATE NOCASE,
    Value NVARCHAR COLLATE NOCASE,
    ValueMimeType NVARCHAR COLLATE NOCASE,
    HasBlobValue BIT NOT NULL,
    BlobValue BLOB
);

CREATE TABLE EventMessages (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    RowVersion BLOB NOT NULL DEFAULT (randomblob(8)),
    Created DATETIME NOT NULL,
    Edited DATETIME,
    State INT NOT NULL,
    Priority INT NOT NULL,
    EventSubjectId INT NOT NULL REFERENCES EventSubjects (Id),
    SenderProcessId INT REFERENCES Processes (Id),
    ReceiverProcessId INT REFERENCES Processes (Id),
    Postponed DATETIME,
    Started DATETIME,
    Finished DATETIME,
    IsAbortRequested BIT NOT NULL,
    SenderUserId INT
);

CREATE TABLE EventParameters (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    RowVersion BLOB NOT NULL DEFAULT (randomblob(8)),
    MessageId INT NOT NULL REFERENCES EventMessages (Id),
    Name NVARCHAR COLLATE NOCASE,
    Value NVARCHAR COLLATE NOCASE,
    ValueMimeType NVARCHAR COLLATE NOCASE,
    HasBlobValue BIT NOT NULL,
    BlobValue BLOB
);

CREATE TABLE EventTaskResults (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    RowVersion BLOB NOT NULL DEFAULT (randomblob(8)),
    Created DATETIME NOT NULL,
    Edited DATETIME,
    TaskId INT NOT NULL REFERENCES EventTasks (Id),
    MessageId INT NOT NULL REFERENCES EventMessages (Id),
    Result INT NOT NULL,
    ElapsedMilliseconds BIGINT NOT NULL
);

CREATE TABLE EventTaskResultValues (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    RowVersion BLOB NOT NULL DEFAULT (randomblob(8)),
    Created DATETIME NOT NULL,
    Edited DATETIME,
    TaskResultId INT NOT NULL REFERENCES EventTaskResults (Id),
    Name NVARCHAR COLLATE NOCASE,
    Value NVARCHAR COLLATE NOCASE,
    HasBlobValue BIT NOT NULL,
    ValueMimeType NVARCHAR COLLATE NOCASE,
    BlobValue BLOB
);

CREATE TRIGGER EventSubjects_RowVersion AFTER UPDATE ON EventSubjects
BEGIN UPDATE EventSubjects SET RowVersion = randomblob(8) WHERE Id = NEW.Id; END;

CREATE TRIGGER EventSubscriptions_RowVersion AFTER UPDATE ON EventSubscriptions
BEGIN UPDATE EventSubscriptions SET RowVersion = randomblob(8) WHERE Id = NEW.Id; END;

CREATE TRIGGER EventTasks_RowVersion AFTER UPDATE ON EventTasks
BEGIN UPDATE EventTasks SET RowVersion = randomblob(8) WHERE Id = NEW.Id; END;

CREATE TRIGGER EventTaskParameters_RowVersion AFTER UPDATE ON EventTaskParameters
BEGIN UPDATE EventTaskParameters SET RowVersion = randomblob(8) WHERE Id = NEW.Id; END;

CREATE TRIGGER EventMessages_RowVersion AFTER UPDATE ON EventMessages
BEGIN UPDATE EventMessages SET RowVersion = randomblob(8) WHERE Id = NEW.Id; END;

CREATE TRIGGER EventParameters_RowVersion AFTER UPDATE ON EventParameters
BEGIN UPDATE EventParameters SET RowVersion = randomblob(8) WHERE Id = NEW.Id; END;

CREATE TRIGGER EventTaskResults_RowVersion AFTER UPDATE ON EventTaskResults
BEGIN UPDATE EventTaskResults SET RowVersion = randomblob(8) WHERE Id = NEW.Id; END;

CREATE TRIGGER EventTaskResultValues_RowVersion AFTER UPDATE ON EventTaskResultValues
BEGIN UPDATE EventTaskResultValues SET RowVersion = randomblob(8) WHERE Id = NEW.Id; END;
