-- Tables of the purchase-order page. Run as the page's role; safe to run again.
CREATE TABLE IF NOT EXISTS purchase_order_master (
    poc_slno   varchar(20) PRIMARY KEY,
    poc_cancel char(1) NOT NULL DEFAULT 'N'      -- 'Y' when the PO is cancelled
);

CREATE TABLE IF NOT EXISTS purchase_order_detail (
    pod_slno     serial PRIMARY KEY,
    pod_poc_slno varchar(20) NOT NULL REFERENCES purchase_order_master (poc_slno),
    pod_item     varchar(100) NOT NULL,
    pod_qty      integer NOT NULL,
    amended      char(1) NOT NULL DEFAULT 'N'    -- 'Y' once the item has been amended
);
