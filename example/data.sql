-- The example's data: units, sales channels and one planned order already there.
INSERT INTO tcmcs001 (cuni, dsca) VALUES ('kg', 'kilogram'), ('m', 'metre'), ('pcs', 'pieces');
INSERT INTO tcmcs066 (chan, dsca) VALUES ('SHOP', 'retail shops'), ('WEB', 'web shop');
INSERT INTO cprrp100 (plnc, type, orno, item, osta, pbpl) VALUES ('001', 1, 'PO000001', 'BIKE', 1, 1);
