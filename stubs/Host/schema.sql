-- The tables that the project's SQL uses, for the stand-in's local PostgreSQL (applied before first use).
CREATE TABLE IF NOT EXISTS HistTagWord (Value double precision, TimeStamp timestamp);
CREATE TABLE IF NOT EXISTS Table_Hist (Tag_Name text, Tag_Value double precision, Tag_TS text, Tag_Quality integer);
CREATE TABLE IF NOT EXISTS audit_lc (entry text);
