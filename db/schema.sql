-- Tables read and written by src/Db/DBFactory.cs. Loading it again keeps existing data.
CREATE TABLE IF NOT EXISTS `cliente` (
  `id` int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `nome` varchar(255),
  `morada` varchar(255),
  `telefone` varchar(255),
  `email` varchar(255)
);

CREATE TABLE IF NOT EXISTS `instalacao` (
  `id` int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `idRaspi` varchar(255),
  `descricao` varchar(255),
  `clienteID` int
);

CREATE TABLE IF NOT EXISTS `pessoa` (
  `id` int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `nome` varchar(255),
  `morada` varchar(255),
  `telefone` varchar(255),
  `email` varchar(255),
  `zona` varchar(255),
  `fraccao` varchar(255),
  `andar` varchar(255)
);

CREATE TABLE IF NOT EXISTS `comando` (
  `id` int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `codComando` varchar(255) NOT NULL UNIQUE,
  `pessoaID` int NULL,
  FOREIGN KEY (`pessoaID`) REFERENCES `pessoa` (`id`) ON DELETE SET NULL
);

CREATE TABLE IF NOT EXISTS `activador` (
  `id` int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `instalacaoID` int,
  `descricao` varchar(255),
  `o1` smallint,
  `o2` smallint,
  `o3` smallint,
  `o4` smallint
);

CREATE TABLE IF NOT EXISTS `acesso` (
  `id` int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `activadorID` int,
  `instalacaoID` int,
  `codComandoID` int
);

CREATE TABLE IF NOT EXISTS `configraspi` (
  `rpi` varchar(255) NOT NULL PRIMARY KEY,
  `p1` int,
  `p2` int,
  `exitcmd` varchar(255),
  `updatecmd` varchar(255),
  `rebootcmd` varchar(255),
  `mode` int,
  `wificmd` varchar(255)
);

CREATE TABLE IF NOT EXISTS `entradas` (
  `id` int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `idRaspi` varchar(255),
  `codComando` varchar(255),
  `codComandoRaw` varchar(255),
  `data` datetime,
  `aceite` int
);

CREATE TABLE IF NOT EXISTS `logsync` (
  `id` int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `idRaspi` varchar(255),
  `data` datetime
);
