-- Esquema de la base de dades Biblioteca (MariaDB).
CREATE TABLE Configuracio (
  ConfiguracioId INT NOT NULL PRIMARY KEY,
  DiesPrestec INT NULL,
  NomBiblioteca VARCHAR(100) NULL,
  EmailContacte VARCHAR(100) NULL,
  Emailnotificacions VARCHAR(100) NULL,
  ServidorSMTP VARCHAR(100) NULL,
  PasswordSMTP VARCHAR(100) NULL,
  NotificacionsActives BIT NULL,
  UsuariSMTP VARCHAR(100) NULL,
  PortSMTP INT NULL
);

CREATE TABLE Usuari (
  UsuariId INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Nom VARCHAR(50) NOT NULL,
  Cognom VARCHAR(50) NOT NULL,
  Cognom2 VARCHAR(50) NULL,
  Email VARCHAR(100) NOT NULL
);

CREATE TABLE Llibre (
  LlibreId INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Titol VARCHAR(200) NOT NULL,
  EstaEnPrestec BIT NULL
);

CREATE TABLE Prestec (
  PrestecId INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  LlibreId INT NOT NULL REFERENCES Llibre (LlibreId),
  UsuariId INT NOT NULL REFERENCES Usuari (UsuariId),
  dataPrestec DATETIME NOT NULL,
  dataDevolucio DATETIME NULL,
  dataEstimada DATETIME NOT NULL,
  nota VARCHAR(500) NULL,
  EnPrestec BIT NULL
);

-- Un préstec no retornat surt des del dia abans de la data estimada (Aretornar) i cada dia que passa.
CREATE VIEW View_Alertes_Devolucions AS
SELECT p.PrestecId, p.LlibreId, p.UsuariId, p.dataPrestec, p.dataDevolucio, p.dataEstimada, p.nota, p.EnPrestec,
       l.EstaEnPrestec, DATE_SUB(p.dataEstimada, INTERVAL 1 DAY) AS Aretornar,
       u.Nom, u.Cognom, u.Cognom2, u.Email, l.Titol
FROM Prestec p
JOIN Usuari u ON u.UsuariId = p.UsuariId
JOIN Llibre l ON l.LlibreId = p.LlibreId
WHERE p.dataDevolucio IS NULL AND DATE(DATE_SUB(p.dataEstimada, INTERVAL 1 DAY)) <= CURDATE();

INSERT INTO Configuracio VALUES
  (1, 15, 'Biblioteca', 'biblioteca@localhost', 'notificacions@localhost', 'localhost', 'notificacions', 1, 'notificacions', 2525);
