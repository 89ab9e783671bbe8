-- CarSale: the clauses printed at the foot of the scrapping certificate (first row of clausole).
INSERT INTO clausole (incentivo, primaClausola, secondaClausola, terzaClausola, quartaClausola, quintaClausola) VALUES (
  'Veicolo consegnato per la rottamazione con incentivo statale.',
  'Il sottoscritto centro di raccolta dichiara di aver preso in carico il veicolo sopra descritto per la demolizione.',
  'Il veicolo sarà radiato dal P.R.A. a cura del centro di raccolta.',
  'Dalla data del presente certificato il detentore è sollevato da ogni responsabilità civile, penale e amministrativa connessa alla proprietà del veicolo.',
  'Le targhe e i documenti di circolazione sono trattenuti dal centro di raccolta.',
  'Il presente certificato è rilasciato in duplice copia.')
