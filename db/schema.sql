-- EMS database: the tables, the rows the program itself depends on, and one stored procedure
-- per table and action (EMSBL.Helper.Manager calls <table>_<action> with the request's values in
-- order). A procedure refuses with SIGNAL SQLSTATE '45000'; it may set @message to the message
-- the screen shows. Loading this file again keeps the data and renews the procedures.
-- A date that a screen puts into a date picker comes as long date text ("Friday, March 15,
-- 2024"), the only text Mono's picker accepts; other dates come as M/d/yyyy.

CREATE TABLE IF NOT EXISTS tblUserType (
    userTypeId INT PRIMARY KEY,
    name VARCHAR(100) NOT NULL
);
INSERT IGNORE INTO tblUserType VALUES (1, 'Administrator'), (2, 'Cashier cum receptionist admin'), (3, 'Receptionist');

CREATE TABLE IF NOT EXISTS tblBookingStatus (
    bookingStatusID INT PRIMARY KEY,
    name VARCHAR(50) NOT NULL
);
INSERT IGNORE INTO tblBookingStatus VALUES (1, 'Booked'), (2, 'Transfer'), (3, 'Cancel');

CREATE TABLE IF NOT EXISTS tblLawn (
    lawnID INT AUTO_INCREMENT PRIMARY KEY,
    name VARCHAR(100) NOT NULL,
    alias VARCHAR(10) NOT NULL DEFAULT '',
    portions INT NOT NULL DEFAULT 1,
    status BOOL NOT NULL DEFAULT TRUE,
    dateAdded DATETIME NULL
);

CREATE TABLE IF NOT EXISTS tblWorkStation (
    workStationId INT AUTO_INCREMENT PRIMARY KEY,
    name VARCHAR(100) NOT NULL,
    dateAdded DATETIME NULL
);

CREATE TABLE IF NOT EXISTS tblEmployee (
    eID INT AUTO_INCREMENT PRIMARY KEY,
    userTypeId INT NOT NULL,
    fullName VARCHAR(100) NOT NULL,
    fatherName VARCHAR(100) NOT NULL DEFAULT '',
    address VARCHAR(200) NOT NULL DEFAULT '',
    homeTel VARCHAR(20) NOT NULL DEFAULT '',
    homeTel2 VARCHAR(20) NOT NULL DEFAULT '',
    cell VARCHAR(20) NOT NULL DEFAULT '',
    cell2 VARCHAR(20) NOT NULL DEFAULT '',
    cnic VARCHAR(20) NULL,
    nationality VARCHAR(50) NULL,
    DOB DATETIME NULL,
    dateOfJoining DATETIME NULL,
    reference VARCHAR(100) NULL,
    salary INT NULL,
    salaryTime VARCHAR(50) NULL,
    photoName VARCHAR(100) NULL,
    loginId VARCHAR(50) NOT NULL,
    pwd VARCHAR(100) NOT NULL,
    failedAttempts INT NOT NULL DEFAULT 0,
    status BOOL NOT NULL DEFAULT TRUE,
    sessionId INT NOT NULL DEFAULT 0,
    recCreatedOn DATETIME NULL,
    designation VARCHAR(100) NOT NULL DEFAULT ''
);

CREATE TABLE IF NOT EXISTS tblPermissionRight (
    permissionRightId INT AUTO_INCREMENT PRIMARY KEY,
    lawnID INT NOT NULL,
    eID INT NOT NULL,
    workStationId INT NULL,
    recCreatedOn DATETIME NULL
);

CREATE TABLE IF NOT EXISTS tblAccount (
    accountId INT AUTO_INCREMENT PRIMARY KEY,
    lawnID INT NOT NULL,
    name VARCHAR(100) NOT NULL,
    active BOOL NOT NULL DEFAULT TRUE,
    dateAdded DATETIME NULL,
    dateUpdated DATETIME NULL
);

CREATE TABLE IF NOT EXISTS tblPurchaseOrder (
    purchaseOrderId INT AUTO_INCREMENT PRIMARY KEY,
    title VARCHAR(200) NOT NULL,
    dueDate DATE NOT NULL,
    amount INT NOT NULL DEFAULT 0,
    active BOOL NOT NULL DEFAULT TRUE,
    dateAdded DATETIME NULL
);

CREATE TABLE IF NOT EXISTS tblValueAddedService (
    valueAddedServiceId INT AUTO_INCREMENT PRIMARY KEY,
    lawnID INT NOT NULL,
    name VARCHAR(100) NOT NULL,
    basePrice INT NOT NULL DEFAULT 0,
    commission INT NOT NULL DEFAULT 0,
    extra INT NOT NULL DEFAULT 0,
    totalPrice INT NOT NULL DEFAULT 0,
    active BOOL NOT NULL DEFAULT TRUE,
    dateAdded DATETIME NULL
);

CREATE TABLE IF NOT EXISTS tblColdDrinks (
    ID INT AUTO_INCREMENT PRIMARY KEY,
    name VARCHAR(100) NOT NULL,
    active BOOL NOT NULL DEFAULT TRUE
);

CREATE TABLE IF NOT EXISTS tblMineralWater (
    ID INT AUTO_INCREMENT PRIMARY KEY,
    name VARCHAR(100) NOT NULL,
    active BOOL NOT NULL DEFAULT TRUE
);

CREATE TABLE IF NOT EXISTS tblCustomer (
    cID INT AUTO_INCREMENT PRIMARY KEY,
    name VARCHAR(100) NOT NULL,
    address VARCHAR(200) NOT NULL DEFAULT '',
    phone VARCHAR(20) NOT NULL DEFAULT '',
    cell VARCHAR(20) NOT NULL DEFAULT '',
    cnic VARCHAR(20) NOT NULL DEFAULT '',
    ntn VARCHAR(20) NOT NULL DEFAULT ''
);

CREATE TABLE IF NOT EXISTS tblBooking (
    bookingID INT AUTO_INCREMENT PRIMARY KEY,
    lawnID INT NOT NULL,
    eID INT NOT NULL,
    cID INT NOT NULL,
    lawnAlias VARCHAR(10) NOT NULL DEFAULT '',
    bookingNumber INT NOT NULL,
    bookingRef VARCHAR(50) NOT NULL DEFAULT '',
    noOfGuest INT NOT NULL DEFAULT 0,
    `portion` VARCHAR(1) NOT NULL,
    bookingDate DATETIME NOT NULL,
    functionDate DATE NOT NULL,
    ceremony VARCHAR(100) NOT NULL DEFAULT '',
    instructions VARCHAR(1000) NOT NULL DEFAULT '',
    bookingStatusID INT NOT NULL DEFAULT 1,
    dateAdded DATETIME NULL,
    dateUpdated DATETIME NULL,
    rent INT NOT NULL DEFAULT 0,
    decorationCharges INT NOT NULL DEFAULT 0,
    totalAmount INT NOT NULL DEFAULT 0,
    salesTaxPercent DOUBLE NOT NULL DEFAULT 0,
    salesTaxAmount INT NOT NULL DEFAULT 0,
    discount INT NOT NULL DEFAULT 0,
    discountPersonName VARCHAR(100) NOT NULL DEFAULT '',
    netAmount INT NOT NULL DEFAULT 0,
    invoiceBalance INT NOT NULL DEFAULT 0,
    totalPayable INT NOT NULL DEFAULT 0,
    invoiceStatus VARCHAR(20) NOT NULL DEFAULT '',
    otherCharges INT NOT NULL DEFAULT 0,
    extraCharges INT NOT NULL DEFAULT 0,
    isFreezed BOOL NOT NULL DEFAULT FALSE,
    isNewForm BOOL NOT NULL DEFAULT TRUE,
    sound INT NOT NULL DEFAULT 0,
    mWaterName INT NOT NULL DEFAULT 0,
    mWaterQuantity INT NOT NULL DEFAULT 0,
    mWaterRate INT NOT NULL DEFAULT 0,
    mWaterAmount INT NOT NULL DEFAULT 0,
    cdName INT NOT NULL DEFAULT 0,
    cdQuantity INT NOT NULL DEFAULT 0,
    cdRate INT NOT NULL DEFAULT 0,
    cdAmount INT NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS tblInvoiceDetail (
    invoiceDetailId INT AUTO_INCREMENT PRIMARY KEY,
    bookingID INT NOT NULL,
    eID INT NOT NULL,
    receivedDate DATETIME NOT NULL,
    receivedAmount INT NOT NULL,
    description VARCHAR(50) NOT NULL DEFAULT '',
    paymentMode VARCHAR(20) NOT NULL DEFAULT '',
    notes VARCHAR(200) NOT NULL DEFAULT '',
    dateAdded DATETIME NULL,
    dateUpdated DATETIME NULL
);

CREATE TABLE IF NOT EXISTS tblBookedValueAddedService (
    bookedValueAddedServiceId INT AUTO_INCREMENT PRIMARY KEY,
    bookingID INT NOT NULL,
    valueAddedServiceId INT NOT NULL,
    quantity INT NOT NULL,
    unitPrice INT NOT NULL,
    amount INT NOT NULL
);

CREATE TABLE IF NOT EXISTS tblTransfer (
    transferId INT AUTO_INCREMENT PRIMARY KEY,
    bookingID INT NOT NULL,
    eID INT NOT NULL,
    `portion` VARCHAR(1) NOT NULL,
    fromDate DATE NOT NULL,
    toDate DATE NOT NULL,
    reason VARCHAR(500) NOT NULL,
    dateAdded DATETIME NULL
);

CREATE TABLE IF NOT EXISTS tblCancel (
    cancelId INT AUTO_INCREMENT PRIMARY KEY,
    bookingID INT NOT NULL,
    eID INT NOT NULL,
    `portion` VARCHAR(1) NOT NULL,
    functionDate DATE NOT NULL,
    cancelDate DATE NOT NULL,
    reason VARCHAR(500) NOT NULL,
    dateAdded DATETIME NULL
);

-- bookingID of an expense (a refund) is the booking number the screens call "Booking ID".
CREATE TABLE IF NOT EXISTS tblDailyExpenses (
    expensesId INT AUTO_INCREMENT PRIMARY KEY,
    lawnID INT NOT NULL,
    eID INT NOT NULL,
    accountId INT NOT NULL,
    bookingID INT NULL,
    toEid INT NOT NULL DEFAULT 0,
    expenseDate DATETIME NOT NULL,
    description VARCHAR(400) NOT NULL,
    amount INT NOT NULL,
    approved BOOL NOT NULL DEFAULT FALSE,
    dateAdded DATETIME NULL,
    dateUpdated DATETIME NULL
);

DELIMITER //

-- Work stations and lawns ------------------------------------------------------------------

DROP PROCEDURE IF EXISTS tblWorkStation_Add //
CREATE PROCEDURE tblWorkStation_Add(p_name VARCHAR(100), p_dateAdded DATETIME)
BEGIN
    INSERT INTO tblWorkStation (name, dateAdded) VALUES (p_name, p_dateAdded);
    SELECT LAST_INSERT_ID() AS workStationId;
END //

DROP PROCEDURE IF EXISTS tblWorkStation_Get //
CREATE PROCEDURE tblWorkStation_Get(p_workStationId INT)
BEGIN
    SELECT w.workStationId, w.name,
           COALESCE((SELECT GROUP_CONCAT(DISTINCT l.name ORDER BY l.name SEPARATOR ', ')
                     FROM tblPermissionRight p JOIN tblLawn l ON l.lawnID = p.lawnID
                     WHERE p.workStationId = w.workStationId), '') AS lawnName,
           w.dateAdded
    FROM tblWorkStation w
    WHERE p_workStationId IS NULL OR w.workStationId = p_workStationId
    ORDER BY w.name;
END //

DROP PROCEDURE IF EXISTS tblLawn_Add //
CREATE PROCEDURE tblLawn_Add(p_name VARCHAR(100), p_alias VARCHAR(10), p_portions INT, p_status BOOL, p_dateAdded DATETIME)
BEGIN
    INSERT INTO tblLawn (name, alias, portions, status, dateAdded) VALUES (p_name, p_alias, p_portions, p_status, p_dateAdded);
    SELECT LAST_INSERT_ID() AS lawnID;
END //

-- All lawns, one lawn, or the lawns an employee has permission rows for.
DROP PROCEDURE IF EXISTS tblLawn_Get //
CREATE PROCEDURE tblLawn_Get(p_lawnId INT, p_eId INT)
BEGIN
    SELECT l.lawnID, l.name, l.alias, l.portions, IF(l.status, 'Active', 'Inactive') AS status
    FROM tblLawn l
    WHERE (p_lawnId IS NULL OR l.lawnID = p_lawnId)
      AND (p_eId IS NULL OR EXISTS (SELECT 1 FROM tblPermissionRight p WHERE p.lawnID = l.lawnID AND p.eID = p_eId))
    ORDER BY l.lawnID;
END //

DROP PROCEDURE IF EXISTS tblLawn_Update //
CREATE PROCEDURE tblLawn_Update(p_lawnId INT, p_name VARCHAR(100), p_alias VARCHAR(10), p_portions INT)
BEGIN
    UPDATE tblLawn SET name = p_name, alias = p_alias, portions = p_portions WHERE lawnID = p_lawnId;
END //

-- Employees ----------------------------------------------------------------------------------

DROP PROCEDURE IF EXISTS tblUserType_Get //
CREATE PROCEDURE tblUserType_Get()
BEGIN
    SELECT userTypeId, name AS Name FROM tblUserType ORDER BY userTypeId;
END //

-- Filters: one employee, the employees with a permission row for a lawn, a login (case and
-- spaces ignored) with its stored password, and the active ones.
DROP PROCEDURE IF EXISTS tblEmployee_Get //
CREATE PROCEDURE tblEmployee_Get(p_eId INT, p_lawnId INT, p_loginId VARCHAR(50), p_password VARCHAR(100), p_status BOOL, p_flag BOOL)
BEGIN
    SELECT e.eID, e.fullName AS Name, e.fatherName, e.userTypeId, t.name AS UserRoleName, e.cell AS cell1,
           e.designation, DATE_FORMAT(e.dateOfJoining, '%c/%e/%Y') AS doj,
           CAST(COALESCE((SELECT SUM(d.amount) FROM tblDailyExpenses d WHERE d.toEid = e.eID), 0) AS SIGNED) AS balance,
           IF(e.status, 'Active', 'Inactive') AS status
    FROM tblEmployee e JOIN tblUserType t ON t.userTypeId = e.userTypeId
    WHERE (p_eId IS NULL OR e.eID = p_eId)
      AND (p_lawnId IS NULL OR EXISTS (SELECT 1 FROM tblPermissionRight p WHERE p.eID = e.eID AND p.lawnID = p_lawnId))
      AND (p_loginId IS NULL OR LOWER(TRIM(e.loginId)) = LOWER(TRIM(p_loginId)))
      AND (p_password IS NULL OR e.pwd = p_password)
      AND (p_status IS NULL OR e.status = p_status)
    ORDER BY e.fullName;
END //

DROP PROCEDURE IF EXISTS tblEmployee_Add //
CREATE PROCEDURE tblEmployee_Add(p_lawnId INT, p_userTypeId INT, p_fullName VARCHAR(100), p_fatherName VARCHAR(100),
    p_address VARCHAR(200), p_homeTel VARCHAR(20), p_homeTel2 VARCHAR(20), p_cell VARCHAR(20), p_cell2 VARCHAR(20),
    p_cnic VARCHAR(20), p_nationality VARCHAR(50), p_DOB DATETIME, p_dateOfJoining DATETIME, p_reference VARCHAR(100),
    p_salary INT, p_salaryTime VARCHAR(50), p_photoName VARCHAR(100), p_loginId VARCHAR(50), p_pwd VARCHAR(100),
    p_failedAttempts INT, p_status BOOL, p_sessionId INT, p_recCreatedOn DATETIME, p_designation VARCHAR(100))
BEGIN
    INSERT INTO tblEmployee (userTypeId, fullName, fatherName, address, homeTel, homeTel2, cell, cell2, cnic, nationality,
        DOB, dateOfJoining, reference, salary, salaryTime, photoName, loginId, pwd, failedAttempts, status, sessionId,
        recCreatedOn, designation)
    VALUES (p_userTypeId, p_fullName, COALESCE(p_fatherName, ''), COALESCE(p_address, ''), COALESCE(p_homeTel, ''),
        COALESCE(p_homeTel2, ''), COALESCE(p_cell, ''), COALESCE(p_cell2, ''), p_cnic, p_nationality, p_DOB, p_dateOfJoining,
        p_reference, p_salary, p_salaryTime, p_photoName, p_loginId, p_pwd, COALESCE(p_failedAttempts, 0),
        COALESCE(p_status, TRUE), COALESCE(p_sessionId, 0), p_recCreatedOn, COALESCE(p_designation, ''));
    SELECT LAST_INSERT_ID() AS eID;
END //

DROP PROCEDURE IF EXISTS tblPermissionRight_Add //
CREATE PROCEDURE tblPermissionRight_Add(p_lawnId INT, p_eId INT, p_workStationId INT, p_recCreatedOn DATETIME)
BEGIN
    INSERT INTO tblPermissionRight (lawnID, eID, workStationId, recCreatedOn) VALUES (p_lawnId, p_eId, p_workStationId, p_recCreatedOn);
END //

-- Accounts, purchase orders, value added services -------------------------------------------

-- p_pickList true lists the active accounts only, for the pick-lists.
DROP PROCEDURE IF EXISTS tblAccount_Get //
CREATE PROCEDURE tblAccount_Get(p_accountId INT, p_lawnId INT, p_pickList BOOL)
BEGIN
    SELECT accountId, name, IF(active, 'Active', 'Inactive') AS Status, active, 'Delete' AS `Delete`
    FROM tblAccount
    WHERE lawnID = p_lawnId AND (p_accountId IS NULL OR accountId = p_accountId)
      AND (p_pickList IS NULL OR p_pickList = FALSE OR active)
    ORDER BY name;
END //

DROP PROCEDURE IF EXISTS tblAccount_Add //
CREATE PROCEDURE tblAccount_Add(p_lawnId INT, p_name VARCHAR(100), p_active BOOL, p_dateAdded DATETIME)
BEGIN
    INSERT INTO tblAccount (lawnID, name, active, dateAdded) VALUES (p_lawnId, p_name, p_active, p_dateAdded);
END //

DROP PROCEDURE IF EXISTS tblAccount_Update //
CREATE PROCEDURE tblAccount_Update(p_accountId INT, p_lawnId INT, p_name VARCHAR(100), p_active BOOL, p_dateUpdated DATETIME)
BEGIN
    UPDATE tblAccount SET name = p_name, active = p_active, dateUpdated = p_dateUpdated
    WHERE accountId = p_accountId AND lawnID = p_lawnId;
END //

DROP PROCEDURE IF EXISTS tblAccount_Delete //
CREATE PROCEDURE tblAccount_Delete(p_accountId INT, p_lawnId INT)
BEGIN
    IF EXISTS (SELECT 1 FROM tblDailyExpenses WHERE accountId = p_accountId) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'This account has expenses and can not be deleted';
    END IF;
    DELETE FROM tblAccount WHERE accountId = p_accountId AND lawnID = p_lawnId;
END //

DROP PROCEDURE IF EXISTS tblPurchaseOrder_Get //
CREATE PROCEDURE tblPurchaseOrder_Get(p_purchaseOrderId INT, p2 INT, p3 INT, p4 INT, p5 INT, p6 INT)
BEGIN
    SELECT purchaseOrderId, title, dueDate, amount, IF(active, 'Active', 'Inactive') AS status, active, dateAdded AS DateAdded
    FROM tblPurchaseOrder
    WHERE p_purchaseOrderId IS NULL OR purchaseOrderId = p_purchaseOrderId
    ORDER BY dueDate;
END //

DROP PROCEDURE IF EXISTS tblPurchaseOrder_Add //
CREATE PROCEDURE tblPurchaseOrder_Add(p_purchaseOrderId INT, p_title VARCHAR(200), p_dueDate DATETIME, p_amount INT, p_active BOOL, p_dateAdded DATETIME)
BEGIN
    INSERT INTO tblPurchaseOrder (title, dueDate, amount, active, dateAdded) VALUES (p_title, p_dueDate, p_amount, p_active, p_dateAdded);
END //

DROP PROCEDURE IF EXISTS tblPurchaseOrder_Update //
CREATE PROCEDURE tblPurchaseOrder_Update(p_purchaseOrderId INT, p_title VARCHAR(200), p_dueDate DATETIME, p_amount INT, p_active BOOL, p_dateUpdated DATETIME)
BEGIN
    UPDATE tblPurchaseOrder SET title = p_title, dueDate = p_dueDate, amount = p_amount, active = p_active
    WHERE purchaseOrderId = p_purchaseOrderId;
END //

DROP PROCEDURE IF EXISTS tblValueAddedServices_Get //
CREATE PROCEDURE tblValueAddedServices_Get(p_valueAddedServiceId INT, p_lawnId INT, p3 INT)
BEGIN
    SELECT valueAddedServiceId, name, basePrice, commission, extra, totalPrice, IF(active, 'Active', 'Inactive') AS status, active, dateAdded,
           'Delete' AS `Delete`
    FROM tblValueAddedService
    WHERE lawnID = p_lawnId AND (p_valueAddedServiceId IS NULL OR valueAddedServiceId = p_valueAddedServiceId)
    ORDER BY name;
END //

DROP PROCEDURE IF EXISTS tblValueAddedServices_Add //
CREATE PROCEDURE tblValueAddedServices_Add(p_valueAddedServiceId INT, p_lawnId INT, p_name VARCHAR(100), p_basePrice INT,
    p_commission INT, p_extra INT, p_totalPrice INT, p_active BOOL, p_dateAdded DATETIME)
BEGIN
    INSERT INTO tblValueAddedService (lawnID, name, basePrice, commission, extra, totalPrice, active, dateAdded)
    VALUES (p_lawnId, p_name, p_basePrice, p_commission, p_extra, p_basePrice + p_commission + p_extra, p_active, p_dateAdded);
END //

DROP PROCEDURE IF EXISTS tblValueAddedServices_Update //
CREATE PROCEDURE tblValueAddedServices_Update(p_valueAddedServiceId INT, p_lawnId INT, p_name VARCHAR(100), p_basePrice INT,
    p_commission INT, p_extra INT, p_totalPrice INT, p_active BOOL, p_dateUpdated DATETIME)
BEGIN
    UPDATE tblValueAddedService SET name = p_name, basePrice = p_basePrice, commission = p_commission, extra = p_extra,
        totalPrice = p_basePrice + p_commission + p_extra, active = p_active
    WHERE valueAddedServiceId = p_valueAddedServiceId AND lawnID = p_lawnId;
END //

DROP PROCEDURE IF EXISTS tblValueAddedServices_Delete //
CREATE PROCEDURE tblValueAddedServices_Delete(p_valueAddedServiceId INT, p_lawnId INT)
BEGIN
    IF EXISTS (SELECT 1 FROM tblBookedValueAddedService WHERE valueAddedServiceId = p_valueAddedServiceId) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'This service is booked and can not be deleted';
    END IF;
    DELETE FROM tblValueAddedService WHERE valueAddedServiceId = p_valueAddedServiceId AND lawnID = p_lawnId;
END //

DROP PROCEDURE IF EXISTS tblColdDrinks_Get //
CREATE PROCEDURE tblColdDrinks_Get(p_id INT, p_active BOOL)
BEGIN
    SELECT ID, name AS Name FROM tblColdDrinks
    WHERE (p_id IS NULL OR ID = p_id) AND (p_active IS NULL OR active = p_active) ORDER BY name;
END //

DROP PROCEDURE IF EXISTS tblMineralWater_Get //
CREATE PROCEDURE tblMineralWater_Get(p_id INT, p_active BOOL)
BEGIN
    SELECT ID, name AS Name FROM tblMineralWater
    WHERE (p_id IS NULL OR ID = p_id) AND (p_active IS NULL OR active = p_active) ORDER BY name;
END //

-- Bookings -----------------------------------------------------------------------------------

DROP PROCEDURE IF EXISTS tblBookingStatus_Get //
CREATE PROCEDURE tblBookingStatus_Get()
BEGIN
    SELECT bookingStatusID, name AS Name FROM tblBookingStatus ORDER BY bookingStatusID;
END //

DROP PROCEDURE IF EXISTS tblCeremonies_Get //
CREATE PROCEDURE tblCeremonies_Get()
BEGIN
    SELECT DISTINCT ceremony AS Ceremony FROM tblBooking WHERE ceremony <> '' ORDER BY ceremony;
END //

-- The booked days of a lawn's portion, the function date as M/d/yyyy text in column 0.
DROP PROCEDURE IF EXISTS tblBookingDates_Get //
CREATE PROCEDURE tblBookingDates_Get(p_portion VARCHAR(50), p_lawnId INT, p_bookingStatus INT)
BEGIN
    SELECT DATE_FORMAT(b.functionDate, '%c/%e/%Y') AS functionDate, b.isFreezed, b.bookingID, b.bookingNumber, c.name AS CustomerName
    FROM tblBooking b JOIN tblCustomer c ON c.cID = b.cID
    WHERE b.lawnID = p_lawnId AND b.`portion` = p_portion AND b.bookingStatusID = p_bookingStatus
    ORDER BY b.functionDate;
END //

DROP PROCEDURE IF EXISTS tblBooking_Check //
CREATE PROCEDURE tblBooking_Check(p_lawnId INT, p_bookingNumber INT)
BEGIN
    IF EXISTS (SELECT 1 FROM tblBooking WHERE lawnID = p_lawnId AND bookingNumber = p_bookingNumber) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Booking number already exists';
    END IF;
    SET @message = 'Booking number is available';
END //

DROP PROCEDURE IF EXISTS tblBooking_Add //
CREATE PROCEDURE tblBooking_Add(p_lawnId INT, p_eId INT, p_cId INT, p_lawnAlias VARCHAR(10), p_bookingNumber INT,
    p_bookingRef VARCHAR(50), p_noOfGuest INT, p_portion VARCHAR(1), p_bookingDate DATETIME, p_functionDate DATETIME,
    p_ceremony VARCHAR(100), p_instructions VARCHAR(1000), p_bookingStatus INT, p_dateAdded DATETIME,
    p_customerName VARCHAR(100), p_address VARCHAR(200), p_phone VARCHAR(20), p_cell VARCHAR(20), p_cnic VARCHAR(20),
    p_ntn VARCHAR(20), p_rent INT, p_decorationCharges INT, p_totalAmount INT, p_salesTaxPercent DOUBLE,
    p_salesTaxAmount INT, p_discount INT, p_discountPersonName VARCHAR(100), p_netAmount INT, p_balance INT,
    p_payable INT, p_paymentStatus VARCHAR(20), p_advance INT, p_paymentMode VARCHAR(20), p_notes VARCHAR(200))
BEGIN
    DECLARE v_cId INT DEFAULT p_cId;
    DECLARE v_bookingId INT;
    IF EXISTS (SELECT 1 FROM tblBooking WHERE lawnID = p_lawnId AND bookingNumber = p_bookingNumber) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Booking number already exists';
    END IF;
    IF EXISTS (SELECT 1 FROM tblBooking WHERE lawnID = p_lawnId AND `portion` = p_portion
               AND functionDate = DATE(p_functionDate) AND bookingStatusID = 1) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'This day is already booked';
    END IF;
    IF v_cId IS NULL THEN
        INSERT INTO tblCustomer (name, address, phone, cell, cnic, ntn)
        VALUES (p_customerName, COALESCE(p_address, ''), COALESCE(p_phone, ''), COALESCE(p_cell, ''), COALESCE(p_cnic, ''), COALESCE(p_ntn, ''));
        SET v_cId = LAST_INSERT_ID();
    END IF;
    INSERT INTO tblBooking (lawnID, eID, cID, lawnAlias, bookingNumber, bookingRef, noOfGuest, `portion`, bookingDate,
        functionDate, ceremony, instructions, bookingStatusID, dateAdded, rent, decorationCharges, totalAmount,
        salesTaxPercent, salesTaxAmount, discount, discountPersonName, netAmount, invoiceBalance, totalPayable,
        invoiceStatus, isNewForm)
    VALUES (p_lawnId, p_eId, v_cId, COALESCE(p_lawnAlias, ''), p_bookingNumber, p_bookingRef, p_noOfGuest, p_portion,
        p_bookingDate, DATE(p_functionDate), COALESCE(p_ceremony, ''), COALESCE(p_instructions, ''), p_bookingStatus,
        p_dateAdded, p_rent, p_decorationCharges, p_totalAmount, p_salesTaxPercent, p_salesTaxAmount, p_discount,
        COALESCE(p_discountPersonName, ''), p_netAmount, p_balance, p_payable, p_paymentStatus, TRUE);
    SET v_bookingId = LAST_INSERT_ID();
    IF p_advance > 0 THEN
        INSERT INTO tblInvoiceDetail (bookingID, eID, receivedDate, receivedAmount, description, paymentMode, notes, dateAdded)
        VALUES (v_bookingId, p_eId, p_bookingDate, p_advance, 'Advance', COALESCE(p_paymentMode, ''), COALESCE(p_notes, ''), p_dateAdded);
    END IF;
    SELECT v_bookingId AS bookingID;
    SET @message = 'Booking saved successfully';
END //

-- T0 the booking, T1 its payments, T2 every value added service of the lawn with this
-- booking's quantities.
DROP PROCEDURE IF EXISTS tblBooking_Get //
CREATE PROCEDURE tblBooking_Get(p_lawnId INT, p_bookingId INT, p_functionDate VARCHAR(100), p_portion VARCHAR(50), p5 VARCHAR(100))
BEGIN
    SELECT b.bookingID, b.bookingNumber, b.bookingRef, DATE_FORMAT(b.bookingDate, '%W, %M %e, %Y') AS bookingDate, b.functionDate, b.`portion`, b.noOfGuest, b.ceremony,
           b.instructions, b.eID, b.bookingStatusID, b.isFreezed, b.isNewForm, b.cID, c.name AS CustomerName, c.address,
           c.phone, c.cell, c.cnic, c.ntn, b.rent, b.decorationCharges, b.totalAmount, b.netAmount, b.otherCharges,
           b.extraCharges, b.discount, b.invoiceBalance, b.totalPayable, b.invoiceStatus, b.discountPersonName,
           b.salesTaxPercent, b.salesTaxAmount, b.sound, b.mWaterName, b.mWaterQuantity, b.mWaterRate, b.mWaterAmount,
           b.cdName, b.cdQuantity, b.cdRate, b.cdAmount,
           CAST(COALESCE((SELECT SUM(i.receivedAmount) FROM tblInvoiceDetail i WHERE i.bookingID = b.bookingID), 0) AS SIGNED) AS totalReceived,
           CAST(COALESCE((SELECT SUM(d.amount) FROM tblDailyExpenses d WHERE d.bookingID = b.bookingNumber AND d.lawnID = b.lawnID), 0) AS SIGNED) AS refund
    FROM tblBooking b JOIN tblCustomer c ON c.cID = b.cID
    WHERE b.bookingID = p_bookingId AND b.lawnID = p_lawnId;
    CALL tblInvoiceDetail_List(p_bookingId);
    SELECT v.valueAddedServiceId, v.name, COALESCE(s.quantity, 0) AS quantity,
           COALESCE(s.unitPrice, v.totalPrice) AS TotalPrice, CAST(COALESCE(s.amount, 0) AS CHAR) AS amount
    FROM tblValueAddedService v
    LEFT JOIN tblBookedValueAddedService s ON s.valueAddedServiceId = v.valueAddedServiceId AND s.bookingID = p_bookingId
    WHERE v.lawnID = p_lawnId AND (v.active OR s.bookingID IS NOT NULL)
    ORDER BY v.name;
END //

DROP PROCEDURE IF EXISTS tblInvoiceDetail_List //
CREATE PROCEDURE tblInvoiceDetail_List(p_bookingId INT)
BEGIN
    SELECT i.invoiceDetailId, i.receivedDate, i.receivedAmount, e.fullName AS receivedBy, i.paymentMode AS Paymentmode
    FROM tblInvoiceDetail i JOIN tblEmployee e ON e.eID = i.eID
    WHERE i.bookingID = p_bookingId
    ORDER BY i.receivedDate, i.invoiceDetailId;
END //

-- Saves the booking and its customer; an advance above 0 is a new part payment.
DROP PROCEDURE IF EXISTS tblBooking_Update //
CREATE PROCEDURE tblBooking_Update(p_lawnId INT, p_bookingId INT, p_eId INT, p_cId INT, p_bookingNumber INT,
    p_bookingNumber2 INT, p_noOfGuest INT, p_portion VARCHAR(1), p_bookingDate DATETIME, p_functionDate DATETIME,
    p_ceremony VARCHAR(100), p_instructions VARCHAR(1000), p_bookingStatus INT, p_dateUpdated DATETIME,
    p_customerName VARCHAR(100), p_address VARCHAR(200), p_phone VARCHAR(20), p_cell VARCHAR(20), p_cnic VARCHAR(20),
    p_ntn VARCHAR(20), p_rent INT, p_decorationCharges INT, p_totalAmount INT, p_salesTaxPercent DOUBLE,
    p_salesTaxAmount INT, p_netAmount INT, p_discount INT, p_otherCharges INT, p_extraCharges INT, p_payable INT,
    p_balance INT, p_paymentStatus VARCHAR(20), p_discountPersonName VARCHAR(100), p_advance INT,
    p_receivedDate DATETIME, p_description VARCHAR(50), p_paymentMode VARCHAR(20), p_notes VARCHAR(200),
    p_isFreezed BOOL, p_isNewForm BOOL, p_totalReceived INT)
BEGIN
    UPDATE tblCustomer SET name = p_customerName, address = COALESCE(p_address, ''), phone = COALESCE(p_phone, ''),
        cell = COALESCE(p_cell, ''), cnic = COALESCE(p_cnic, ''), ntn = COALESCE(p_ntn, '')
    WHERE cID = p_cId;
    UPDATE tblBooking SET noOfGuest = p_noOfGuest, bookingDate = p_bookingDate, ceremony = COALESCE(p_ceremony, ''),
        instructions = COALESCE(p_instructions, ''), bookingStatusID = p_bookingStatus, dateUpdated = p_dateUpdated,
        rent = p_rent, decorationCharges = p_decorationCharges, totalAmount = p_totalAmount,
        salesTaxPercent = p_salesTaxPercent, salesTaxAmount = p_salesTaxAmount, netAmount = p_netAmount,
        discount = p_discount, otherCharges = p_otherCharges, extraCharges = p_extraCharges, totalPayable = p_payable,
        invoiceBalance = p_balance, invoiceStatus = p_paymentStatus, discountPersonName = COALESCE(p_discountPersonName, ''),
        isFreezed = p_isFreezed, isNewForm = p_isNewForm
    WHERE bookingID = p_bookingId AND lawnID = p_lawnId;
    IF p_advance > 0 THEN
        INSERT INTO tblInvoiceDetail (bookingID, eID, receivedDate, receivedAmount, description, paymentMode, notes, dateAdded)
        VALUES (p_bookingId, p_eId, p_receivedDate, p_advance, p_description, COALESCE(p_paymentMode, ''), COALESCE(p_notes, ''), p_dateUpdated);
    END IF;
    SET @message = 'Booking updated successfully';
END //

-- The old form's save: the new form's values, the stage charge in extraCharges, and the
-- sound, mineral water and cold drink charges.
DROP PROCEDURE IF EXISTS tblBookingOld_Update //
CREATE PROCEDURE tblBookingOld_Update(p_lawnId INT, p_bookingId INT, p_eId INT, p_cId INT, p_bookingNumber INT,
    p_bookingNumber2 INT, p_noOfGuest INT, p_portion VARCHAR(1), p_bookingDate DATETIME, p_functionDate DATETIME,
    p_ceremony VARCHAR(100), p_instructions VARCHAR(1000), p_bookingStatus INT, p_dateUpdated DATETIME,
    p_customerName VARCHAR(100), p_address VARCHAR(200), p_phone VARCHAR(20), p_cell VARCHAR(20), p_cnic VARCHAR(20),
    p_ntn VARCHAR(20), p_rent INT, p_decorationCharges INT, p_totalAmount INT, p_salesTaxPercent DOUBLE,
    p_salesTaxAmount INT, p_netAmount INT, p_discount INT, p_otherCharges INT, p_stage INT, p_payable INT,
    p_balance INT, p_paymentStatus VARCHAR(20), p_discountPersonName VARCHAR(100), p_advance INT,
    p_receivedDate DATETIME, p_description VARCHAR(50), p_paymentMode VARCHAR(20), p_notes VARCHAR(200),
    p_isFreezed BOOL, p_isNewForm BOOL, p_totalReceived INT, p_sound INT, p_mWaterName INT, p_mWaterQuantity INT,
    p_mWaterRate INT, p_mWaterAmount INT, p_flag BOOL, p_cdName INT, p_cdQuantity INT, p_cdRate INT, p_cdAmount INT)
BEGIN
    CALL tblBooking_Update(p_lawnId, p_bookingId, p_eId, p_cId, p_bookingNumber, p_bookingNumber2, p_noOfGuest, p_portion,
        p_bookingDate, p_functionDate, p_ceremony, p_instructions, p_bookingStatus, p_dateUpdated, p_customerName,
        p_address, p_phone, p_cell, p_cnic, p_ntn, p_rent, p_decorationCharges, p_totalAmount, p_salesTaxPercent,
        p_salesTaxAmount, p_netAmount, p_discount, p_otherCharges, p_stage, p_payable, p_balance, p_paymentStatus,
        p_discountPersonName, p_advance, p_receivedDate, p_description, p_paymentMode, p_notes, p_isFreezed,
        p_isNewForm, p_totalReceived);
    UPDATE tblBooking SET sound = p_sound, mWaterName = p_mWaterName, mWaterQuantity = p_mWaterQuantity,
        mWaterRate = p_mWaterRate, mWaterAmount = p_mWaterAmount, cdName = p_cdName, cdQuantity = p_cdQuantity,
        cdRate = p_cdRate, cdAmount = p_cdAmount
    WHERE bookingID = p_bookingId AND lawnID = p_lawnId;
END //

DROP PROCEDURE IF EXISTS tblBookingNumber_Update //
CREATE PROCEDURE tblBookingNumber_Update(p_lawnId INT, p_current INT, p_new INT)
BEGIN
    IF NOT EXISTS (SELECT 1 FROM tblBooking WHERE lawnID = p_lawnId AND bookingNumber = p_current) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'No booking has this order number';
    END IF;
    IF EXISTS (SELECT 1 FROM tblBooking WHERE lawnID = p_lawnId AND bookingNumber = p_new) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Booking number already exists';
    END IF;
    UPDATE tblBooking SET bookingNumber = p_new WHERE lawnID = p_lawnId AND bookingNumber = p_current;
    UPDATE tblDailyExpenses SET bookingID = p_new WHERE lawnID = p_lawnId AND bookingID = p_current;
    SET @message = 'Order number updated successfully';
END //

DROP PROCEDURE IF EXISTS tblSearch_Get //
CREATE PROCEDURE tblSearch_Get(p_lawnId INT, p_text VARCHAR(100))
BEGIN
    SELECT b.bookingID, b.bookingNumber, c.name AS CustomerName, c.cell, b.`portion` AS `Portion`,
           DATE_FORMAT(b.functionDate, '%c/%e/%Y') AS functionDate, s.name AS bookingStatus
    FROM tblBooking b JOIN tblCustomer c ON c.cID = b.cID JOIN tblBookingStatus s ON s.bookingStatusID = b.bookingStatusID
    WHERE b.lawnID = p_lawnId
      AND (CAST(b.bookingNumber AS CHAR) = p_text OR c.name LIKE CONCAT('%', p_text, '%') OR c.cell LIKE CONCAT('%', p_text, '%'))
    ORDER BY b.functionDate DESC;
END //

DROP PROCEDURE IF EXISTS tblInvoiceDetail_Get //
CREATE PROCEDURE tblInvoiceDetail_Get(p_invoiceDetailId INT)
BEGIN
    SELECT b.bookingID, b.`portion`, DATE_FORMAT(b.functionDate, '%c/%e/%Y') AS functionDate, i.receivedAmount, i.eID,
           DATE_FORMAT(i.receivedDate, '%W, %M %e, %Y') AS receivedDate, i.bookingID AS invoiceID
    FROM tblInvoiceDetail i JOIN tblBooking b ON b.bookingID = i.bookingID
    WHERE i.invoiceDetailId = p_invoiceDetailId;
END //

-- Saves a payment and returns the booking's payments.
DROP PROCEDURE IF EXISTS tblInvoiceDetail_Update //
CREATE PROCEDURE tblInvoiceDetail_Update(p_invoiceDetailId INT, p_invoiceId INT, p_eId INT, p_receivedDate DATETIME,
    p_amount INT, p_dateUpdated DATETIME)
BEGIN
    UPDATE tblInvoiceDetail SET eID = p_eId, receivedDate = p_receivedDate, receivedAmount = p_amount, dateUpdated = p_dateUpdated
    WHERE invoiceDetailId = p_invoiceDetailId AND bookingID = p_invoiceId;
    CALL tblInvoiceDetail_List(p_invoiceId);
    SET @message = 'Payment updated successfully';
END //

DROP PROCEDURE IF EXISTS tblBookedValueAddedService_Delete //
CREATE PROCEDURE tblBookedValueAddedService_Delete(p_lawnId INT, p_bookingId INT)
BEGIN
    DELETE s FROM tblBookedValueAddedService s JOIN tblBooking b ON b.bookingID = s.bookingID
    WHERE s.bookingID = p_bookingId AND b.lawnID = p_lawnId;
END //

DROP PROCEDURE IF EXISTS tblBookedValueAddedService_Add //
CREATE PROCEDURE tblBookedValueAddedService_Add(p_lawnId INT, p_bookingId INT, p_valueAddedServiceId INT, p_quantity INT,
    p_unitPrice INT, p_amount INT)
BEGIN
    INSERT INTO tblBookedValueAddedService (bookingID, valueAddedServiceId, quantity, unitPrice, amount)
    VALUES (p_bookingId, p_valueAddedServiceId, p_quantity, p_unitPrice, p_amount);
END //

-- Moves a booking to another day and portion when that one is free.
DROP PROCEDURE IF EXISTS tblTransfer_Add //
CREATE PROCEDURE tblTransfer_Add(p_lawnId INT, p_bookingId INT, p_eId INT, p_portion VARCHAR(1), p_fromDate DATETIME,
    p_toDate DATETIME, p_reason VARCHAR(500), p_dateAdded DATETIME)
BEGIN
    IF EXISTS (SELECT 1 FROM tblBooking WHERE lawnID = p_lawnId AND `portion` = p_portion AND functionDate = DATE(p_toDate)
               AND bookingStatusID = 1 AND bookingID <> p_bookingId) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'This day is already booked';
    END IF;
    INSERT INTO tblTransfer (bookingID, eID, `portion`, fromDate, toDate, reason, dateAdded)
    VALUES (p_bookingId, p_eId, p_portion, DATE(p_fromDate), DATE(p_toDate), p_reason, p_dateAdded);
    UPDATE tblBooking SET functionDate = DATE(p_toDate), `portion` = p_portion, dateUpdated = p_dateAdded
    WHERE bookingID = p_bookingId AND lawnID = p_lawnId;
    SET @message = 'Booking transferred successfully';
END //

DROP PROCEDURE IF EXISTS tblCancel_Add //
CREATE PROCEDURE tblCancel_Add(p_lawnId INT, p_bookingId INT, p_eId INT, p_portion VARCHAR(1), p_functionDate DATETIME,
    p_cancelDate DATETIME, p_reason VARCHAR(500), p_dateAdded DATETIME)
BEGIN
    INSERT INTO tblCancel (bookingID, eID, `portion`, functionDate, cancelDate, reason, dateAdded)
    VALUES (p_bookingId, p_eId, p_portion, DATE(p_functionDate), DATE(p_cancelDate), p_reason, p_dateAdded);
    UPDATE tblBooking SET bookingStatusID = 3, dateUpdated = p_dateAdded WHERE bookingID = p_bookingId AND lawnID = p_lawnId;
    SET @message = 'Booking cancelled successfully';
END //

-- Daily expenses -----------------------------------------------------------------------------

DROP PROCEDURE IF EXISTS tblDailyExpenses_Get //
CREATE PROCEDURE tblDailyExpenses_Get(p_lawnId INT, p_eId INT, p3 INT, p_from DATETIME, p_to DATETIME, p6 INT)
BEGIN
    SELECT d.expensesId, DATE_FORMAT(d.expenseDate, '%c/%e/%Y') AS Date, d.description AS Description, d.amount AS Amount,
           a.name AS AccountName, e.fullName AS EmployeeName, d.dateAdded AS DateAdded
    FROM tblDailyExpenses d JOIN tblAccount a ON a.accountId = d.accountId JOIN tblEmployee e ON e.eID = d.eID
    WHERE d.lawnID = p_lawnId AND (p_eId IS NULL OR p_eId = 0 OR d.eID = p_eId)
      AND d.expenseDate BETWEEN p_from AND p_to
    ORDER BY d.expenseDate, d.expensesId;
END //

DROP PROCEDURE IF EXISTS tblDailyExpenses_Add //
CREATE PROCEDURE tblDailyExpenses_Add(p_lawnId INT, p_eId INT, p_accountId INT, p_bookingId INT, p_toEid INT,
    p_date DATETIME, p_description VARCHAR(400), p_amount INT, p_approved BOOL, p10 INT, p_dateAdded DATETIME, p12 INT)
BEGIN
    INSERT INTO tblDailyExpenses (lawnID, eID, accountId, bookingID, toEid, expenseDate, description, amount, approved, dateAdded)
    VALUES (p_lawnId, p_eId, p_accountId, p_bookingId, COALESCE(p_toEid, 0), p_date, p_description, p_amount, p_approved, p_dateAdded);
    SET @message = 'Expense saved successfully';
END //

DROP PROCEDURE IF EXISTS tblDailyExpenses_Update //
CREATE PROCEDURE tblDailyExpenses_Update(p_expensesId INT, p_lawnId INT, p_eId INT, p_accountId INT, p_date DATETIME,
    p_description VARCHAR(400), p_amount INT, p_approved BOOL, p_dateUpdated DATETIME, p_toEid INT, p_bookingId INT)
BEGIN
    UPDATE tblDailyExpenses SET eID = p_eId, accountId = p_accountId, expenseDate = p_date, description = p_description,
        amount = p_amount, approved = p_approved, dateUpdated = p_dateUpdated, toEid = COALESCE(p_toEid, 0), bookingID = p_bookingId
    WHERE expensesId = p_expensesId AND lawnID = p_lawnId;
    SET @message = 'Expense updated successfully';
END //

DROP PROCEDURE IF EXISTS tblDailyExpenses_Delete //
CREATE PROCEDURE tblDailyExpenses_Delete(p_expensesId INT, p_lawnId INT, p_eId INT, p_dateDeleted DATETIME)
BEGIN
    DELETE FROM tblDailyExpenses WHERE expensesId = p_expensesId AND lawnID = p_lawnId;
    SET @message = 'Expense deleted successfully';
END //

DROP PROCEDURE IF EXISTS tblDailyExpenseDetail_Get //
CREATE PROCEDURE tblDailyExpenseDetail_Get(p_expensesId INT, p_lawnId INT)
BEGIN
    SELECT l.name AS lawnName, DATE_FORMAT(d.expenseDate, '%W, %M %e, %Y') AS Date, d.description AS Description,
           d.amount AS Amount, d.accountId AS AccountID, d.eID, COALESCE(DATE_FORMAT(d.dateAdded, '%c/%e/%Y %r'), '') AS DateAdded,
           COALESCE(DATE_FORMAT(d.dateUpdated, '%c/%e/%Y %r'), '') AS DateUpdated, d.approved AS Approved, d.toEid AS ToEid,
           COALESCE(CAST(d.bookingID AS CHAR), '') AS BookingID
    FROM tblDailyExpenses d JOIN tblLawn l ON l.lawnID = d.lawnID
    WHERE d.expensesId = p_expensesId AND d.lawnID = p_lawnId;
END //

-- Reports ------------------------------------------------------------------------------------

-- p_account > 0: that account's expenses; 0: each account's total; -1: each account month by
-- month over the year of p_from; -2: each account over the five years up to that year.
DROP PROCEDURE IF EXISTS tblAccountManagement_Get //
CREATE PROCEDURE tblAccountManagement_Get(p_lawnId INT, p_account INT, p3 INT, p_from DATETIME, p_to DATETIME)
BEGIN
    DECLARE v_year INT DEFAULT YEAR(p_from);
    IF p_account > 0 THEN
        SELECT DATE_FORMAT(d.expenseDate, '%c/%e/%Y') AS Date, d.description AS Description, d.amount AS Amount, a.name AS AccountName
        FROM tblDailyExpenses d JOIN tblAccount a ON a.accountId = d.accountId
        WHERE d.lawnID = p_lawnId AND d.accountId = p_account AND d.expenseDate BETWEEN p_from AND p_to
        ORDER BY d.expenseDate, d.expensesId;
    ELSEIF p_account = 0 THEN
        SELECT a.name AS AccountName, CAST(SUM(d.amount) AS SIGNED) AS Amount
        FROM tblDailyExpenses d JOIN tblAccount a ON a.accountId = d.accountId
        WHERE d.lawnID = p_lawnId AND d.expenseDate BETWEEN p_from AND p_to
        GROUP BY a.accountId, a.name ORDER BY a.name;
    ELSEIF p_account = -1 THEN
        SELECT a.name AS AccountName,
               CAST(SUM(IF(MONTH(d.expenseDate) = 1, d.amount, 0)) AS SIGNED) AS January,
               CAST(SUM(IF(MONTH(d.expenseDate) = 2, d.amount, 0)) AS SIGNED) AS Febuary,
               CAST(SUM(IF(MONTH(d.expenseDate) = 3, d.amount, 0)) AS SIGNED) AS March,
               CAST(SUM(IF(MONTH(d.expenseDate) = 4, d.amount, 0)) AS SIGNED) AS April,
               CAST(SUM(IF(MONTH(d.expenseDate) = 5, d.amount, 0)) AS SIGNED) AS May,
               CAST(SUM(IF(MONTH(d.expenseDate) = 6, d.amount, 0)) AS SIGNED) AS June,
               CAST(SUM(IF(MONTH(d.expenseDate) = 7, d.amount, 0)) AS SIGNED) AS July,
               CAST(SUM(IF(MONTH(d.expenseDate) = 8, d.amount, 0)) AS SIGNED) AS August,
               CAST(SUM(IF(MONTH(d.expenseDate) = 9, d.amount, 0)) AS SIGNED) AS September,
               CAST(SUM(IF(MONTH(d.expenseDate) = 10, d.amount, 0)) AS SIGNED) AS October,
               CAST(SUM(IF(MONTH(d.expenseDate) = 11, d.amount, 0)) AS SIGNED) AS November,
               CAST(SUM(IF(MONTH(d.expenseDate) = 12, d.amount, 0)) AS SIGNED) AS December,
               CAST(SUM(d.amount) AS SIGNED) AS Amount
        FROM tblDailyExpenses d JOIN tblAccount a ON a.accountId = d.accountId
        WHERE d.lawnID = p_lawnId AND YEAR(d.expenseDate) = v_year
        GROUP BY a.accountId, a.name ORDER BY a.name;
    ELSE
        SELECT a.name AS AccountName,
               CAST(SUM(IF(YEAR(d.expenseDate) = v_year - 4, d.amount, 0)) AS SIGNED) AS Year5,
               CAST(SUM(IF(YEAR(d.expenseDate) = v_year - 3, d.amount, 0)) AS SIGNED) AS Year4,
               CAST(SUM(IF(YEAR(d.expenseDate) = v_year - 2, d.amount, 0)) AS SIGNED) AS Year3,
               CAST(SUM(IF(YEAR(d.expenseDate) = v_year - 1, d.amount, 0)) AS SIGNED) AS Year2,
               CAST(SUM(IF(YEAR(d.expenseDate) = v_year, d.amount, 0)) AS SIGNED) AS Year1
        FROM tblDailyExpenses d JOIN tblAccount a ON a.accountId = d.accountId
        WHERE d.lawnID = p_lawnId AND YEAR(d.expenseDate) BETWEEN v_year - 4 AND v_year
        GROUP BY a.accountId, a.name ORDER BY a.name;
    END IF;
END //

-- Payments received (Credit) and expenses (Debit) line by line, with the running balance.
DROP PROCEDURE IF EXISTS tblBalanceSheet_Get //
CREATE PROCEDURE tblBalanceSheet_Get(p_lawnId INT, p_eId INT, p_start DATETIME, p_end DATETIME)
BEGIN
    SELECT DATE_FORMAT(t.lineDate, '%c/%e/%Y') AS Date, t.Description, t.Debit, t.Credit,
           CAST(SUM(t.Credit - t.Debit) OVER (ORDER BY t.lineDate, t.kind, t.id) AS SIGNED) AS Balance
    FROM (
        SELECT i.receivedDate AS lineDate, 1 AS kind, i.invoiceDetailId AS id,
               CONCAT('Booking# ', b.bookingNumber, ' - ', c.name, ' (', i.description, ')') AS Description,
               0 AS Debit, i.receivedAmount AS Credit
        FROM tblInvoiceDetail i JOIN tblBooking b ON b.bookingID = i.bookingID JOIN tblCustomer c ON c.cID = b.cID
        WHERE b.lawnID = p_lawnId AND (p_eId IS NULL OR p_eId = 0 OR i.eID = p_eId) AND i.receivedDate BETWEEN p_start AND p_end
        UNION ALL
        SELECT d.expenseDate, 2, d.expensesId, CONCAT(a.name, ' - ', d.description), d.amount, 0
        FROM tblDailyExpenses d JOIN tblAccount a ON a.accountId = d.accountId
        WHERE d.lawnID = p_lawnId AND (p_eId IS NULL OR p_eId = 0 OR d.eID = p_eId) AND d.expenseDate BETWEEN p_start AND p_end
    ) t
    ORDER BY t.lineDate, t.kind, t.id;
END //

DROP PROCEDURE IF EXISTS tblCollection_Get //
CREATE PROCEDURE tblCollection_Get(p_lawnId INT, p_eId INT, p_from DATETIME, p_to DATETIME)
BEGIN
    SELECT b.bookingID, b.bookingNumber, DATE_FORMAT(i.receivedDate, '%c/%e/%Y') AS receivedDate, c.name AS CustomerName,
           b.`portion` AS `Portion`, DATE_FORMAT(b.functionDate, '%c/%e/%Y') AS functionDate, i.receivedAmount,
           e.fullName AS EmployeeName, i.dateAdded AS DateAdded
    FROM tblInvoiceDetail i JOIN tblBooking b ON b.bookingID = i.bookingID JOIN tblCustomer c ON c.cID = b.cID
    JOIN tblEmployee e ON e.eID = i.eID
    WHERE b.lawnID = p_lawnId AND (p_eId IS NULL OR p_eId = 0 OR i.eID = p_eId) AND i.receivedDate BETWEEN p_from AND p_to
    ORDER BY i.receivedDate, i.invoiceDetailId;
END //

-- The bookings whose function day is in the period, then a last row named "total".
DROP PROCEDURE IF EXISTS tblPremium_Get //
CREATE PROCEDURE tblPremium_Get(p_lawnId INT, p_from DATETIME, p_to DATETIME)
BEGIN
    WITH r AS (
        SELECT b.bookingID AS bookingId, CAST(b.bookingNumber AS CHAR) AS bookingNumber, c.name AS customerName,
               DATE_FORMAT(b.functionDate, '%c/%e/%Y') AS functionDate, b.noOfGuest, b.`portion` AS `Portion`, b.rent,
               b.decorationCharges, b.salesTaxAmount, b.otherCharges, b.extraCharges, b.netAmount,
               CAST(COALESCE((SELECT SUM(d.amount) FROM tblDailyExpenses d WHERE d.bookingID = b.bookingNumber AND d.lawnID = b.lawnID), 0) AS SIGNED) AS refund,
               b.discount, b.totalPayable,
               CAST(COALESCE((SELECT SUM(i.receivedAmount) FROM tblInvoiceDetail i WHERE i.bookingID = b.bookingID), 0) AS SIGNED) AS totalreceived,
               b.invoiceBalance, b.functionDate AS sortDate
        FROM tblBooking b JOIN tblCustomer c ON c.cID = b.cID
        WHERE b.lawnID = p_lawnId AND b.bookingStatusID <> 3 AND b.functionDate BETWEEN DATE(p_from) AND DATE(p_to)
    )
    SELECT bookingId, bookingNumber, customerName, functionDate, noOfGuest, `Portion`, rent, decorationCharges, salesTaxAmount,
           otherCharges, extraCharges, netAmount, refund, discount, totalPayable, totalreceived, invoiceBalance
    FROM (
        SELECT 0 AS sortKey, r.* FROM r
        UNION ALL
        SELECT 1, NULL, '', 'total', '', CAST(COALESCE(SUM(noOfGuest), 0) AS SIGNED), '', CAST(COALESCE(SUM(rent), 0) AS SIGNED),
               CAST(COALESCE(SUM(decorationCharges), 0) AS SIGNED), CAST(COALESCE(SUM(salesTaxAmount), 0) AS SIGNED),
               CAST(COALESCE(SUM(otherCharges), 0) AS SIGNED), CAST(COALESCE(SUM(extraCharges), 0) AS SIGNED),
               CAST(COALESCE(SUM(netAmount), 0) AS SIGNED), CAST(COALESCE(SUM(refund), 0) AS SIGNED),
               CAST(COALESCE(SUM(discount), 0) AS SIGNED), CAST(COALESCE(SUM(totalPayable), 0) AS SIGNED),
               CAST(COALESCE(SUM(totalreceived), 0) AS SIGNED), CAST(COALESCE(SUM(invoiceBalance), 0) AS SIGNED), NULL
        FROM r
    ) t
    ORDER BY sortKey, sortDate, bookingId;
END //

DELIMITER ;
