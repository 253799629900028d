CREATE TABLE NewspageUsers (
    Username NVARCHAR(256) NOT NULL PRIMARY KEY,
    [Equities Reports] INT NOT NULL
);

CREATE TABLE Auditing (
    AuditDate DATETIME NOT NULL,
    Platform NVARCHAR(100),
    UserID NVARCHAR(256),
    FirstName NVARCHAR(100),
    Surname NVARCHAR(100),
    IPAddress NVARCHAR(50),
    HAInstance BIT NOT NULL,
    Activity NVARCHAR(256),
    TreePath NVARCHAR(1000),
    Description NVARCHAR(4000),
    PasswordID INT NULL,
    PasswordListID INT NULL
);
