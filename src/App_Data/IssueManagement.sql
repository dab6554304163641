CREATE TABLE Issues (
    issueID INTEGER PRIMARY KEY AUTOINCREMENT,
    Title NVARCHAR(100),
    Description NVARCHAR(500),
    Status NVARCHAR(50),
    DateCreated DATETIME,
    DateLastUpdate DATETIME
);
CREATE TABLE StatusValues (
    id INTEGER PRIMARY KEY,
    status NVARCHAR(50)
);
INSERT INTO StatusValues (id, status) VALUES (1, 'Open'), (2, 'In Progress'), (3, 'Closed');
