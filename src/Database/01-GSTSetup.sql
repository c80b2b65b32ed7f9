-- The GST setup: one row, with the GSP gateway's credentials (read by GSTAPI.Login).
CREATE TABLE GSTSetup (
    GSTSetupId INTEGER PRIMARY KEY AUTOINCREMENT,
    UserName NVARCHAR(100),
    Password NVARCHAR(100)
);
