-- Stand-in for SQL Server's Northwind: dbo.Customers and dbo.Orders in PostgreSQL's types.
create schema dbo;

create table dbo."Customers" (
    "CustomerID" char(5) not null primary key,
    "CompanyName" varchar(40) not null,
    "ContactName" varchar(30),
    "ContactTitle" varchar(30),
    "Address" varchar(60),
    "City" varchar(15),
    "Region" varchar(15),
    "PostalCode" varchar(10),
    "Country" varchar(15),
    "Phone" varchar(24),
    "Fax" varchar(24)
);

create table dbo."Orders" (
    "OrderID" integer not null primary key,
    "CustomerID" char(5) constraint "FK_Orders_Customers" references dbo."Customers",
    "EmployeeID" integer,
    "OrderDate" timestamp,
    "RequiredDate" timestamp,
    "ShippedDate" timestamp,
    "ShipVia" integer,
    "Freight" numeric(19, 4),
    "ShipName" varchar(40),
    "ShipAddress" varchar(60),
    "ShipCity" varchar(15),
    "ShipRegion" varchar(15),
    "ShipPostalCode" varchar(10),
    "ShipCountry" varchar(15),
    constraint "FK_Orders_Orders" foreign key ("OrderID") references dbo."Orders"
);
