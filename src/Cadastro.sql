-- Creates the database Cadastro and the table that wpf_EDM reads and saves (see Cadastro.ssdl).
CREATE DATABASE Cadastro;
GO
USE Cadastro;
GO
CREATE TABLE dbo.Clientes (
    Codigo int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
    Nome nvarchar(50) NULL,
    Endereco nvarchar(100) NULL,
    Cep nvarchar(10) NULL,
    Cidade nvarchar(50) NULL,
    Estado nvarchar(2) NULL,
    Telefone nvarchar(20) NULL,
    Email nvarchar(100) NULL,
    Nascimento datetime NULL,
    Renda decimal(18, 2) NULL
);
GO
