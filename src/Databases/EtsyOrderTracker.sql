-- The order tracker's database: the four tables with the columns the program reads and writes,
-- autonumber IDs and the relationships order to customer, order to inventory, expense to order.
CREATE TABLE customer (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    CustomerName TEXT,
    CustomerAddress TEXT,
    CustomerCity TEXT,
    CustomerState TEXT,
    CustomerZip TEXT
);

CREATE TABLE inventory (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Description TEXT,
    CurrentPrice CURRENCY,
    DateMade DATETIME
);

CREATE TABLE [order] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    InventoryID INTEGER REFERENCES inventory (ID),
    CustomerID INTEGER REFERENCES customer (ID),
    DateSold DATETIME
);

-- addOrder inserts its expense rows without a date or notes.
CREATE TABLE expense (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    OrderID INTEGER REFERENCES [order] (ID),
    ExpenseType TEXT,
    ExpenseAmount CURRENCY,
    ExpenseDate DATETIME DEFAULT (date('now', 'localtime')),
    ExpenseNotes TEXT DEFAULT ''
);
