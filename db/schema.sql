-- Kontrola Wydruków: the PostgreSQL schema and the rows that the start needs.

CREATE TABLE uzytkownicy (
    uzyt_id integer PRIMARY KEY,
    nazwisko_imie varchar(100) NOT NULL
);

CREATE TABLE prawa_uzytkownikow (
    uzyt_id integer NOT NULL REFERENCES uzytkownicy,
    kod varchar(10) NOT NULL,
    PRIMARY KEY (uzyt_id, kod)
);

CREATE TABLE filie (
    filia_id integer PRIMARY KEY,
    skrot varchar(20) NOT NULL
);

CREATE TABLE teksty (
    nr integer PRIMARY KEY,
    tekst varchar(200) NOT NULL
);

CREATE TABLE dokumenty (
    dok_id integer NOT NULL,
    rodzaj_dokumentu varchar(2) NOT NULL,
    nazwa_dokumentu varchar(50) NOT NULL,
    PRIMARY KEY (dok_id, rodzaj_dokumentu)
);

CREATE TABLE log_wydruku (
    log_id serial PRIMARY KEY,
    dok_id integer NOT NULL,
    rodzaj_dokumentu varchar(2) NOT NULL,
    pc_id varchar(30),
    stan_przed varchar(1),
    stan_po varchar(1),
    uzyt_id integer REFERENCES uzytkownicy,
    data_wydruku timestamp NOT NULL DEFAULT current_timestamp,
    rodzaj_wydruku varchar(1),
    znacznik varchar(50),
    filia_id integer REFERENCES filie
);

CREATE TABLE kolejka_wydruku (
    druk_id serial PRIMARY KEY,
    dok_id integer NOT NULL,
    rodzaj_dokumentu varchar(2) NOT NULL,
    pc_id varchar(30),
    stan_przed varchar(1),
    stan_po varchar(1),
    uzyt_id integer REFERENCES uzytkownicy,
    data_wprowadzenia timestamp NOT NULL DEFAULT current_timestamp,
    rodzaj_wydruku varchar(1),
    status varchar(1) NOT NULL,
    opis varchar(500),
    ilosc_kopii integer,
    znacznik varchar(50),
    filia_id integer REFERENCES filie
);

INSERT INTO uzytkownicy (uzyt_id, nazwisko_imie) VALUES (1, 'Kowalski Jan');

INSERT INTO filie (filia_id, skrot) VALUES (1, 'CENTRALA'), (2, 'FILIA 2');

INSERT INTO prawa_uzytkownikow (uzyt_id, kod)
SELECT 1, kod FROM unnest(ARRAY['WZP', 'PZP', 'FAP', 'KFP', 'FPP', 'PAP', 'KPP', 'MMP', 'ZDP', 'RWP', 'REP', 'KDP', 'ZWZ', 'ZWE', 'ZWB', 'FEP']) AS kod;

INSERT INTO teksty (nr, tekst) VALUES
    (806, 'Kontrola wydruków'),
    (807, 'Logi wydruku i kolejka wydruku: podgląd, ponowny wydruk i usuwanie z kolejki');
