-- Test data: two colleges, a class with sections (2023 B.E. CSE: A and B) and one without
-- (2023 B.E. ECE), tests, exams, marks with an absent and fails, university results with arrears.
truncate collinfo, degree, registration, subject, criteria, exam, result, mark_entry restart identity;
insert into collinfo values (1, 'Sri Test College', 'Main Road, Coimbatore'), (2, 'Second College', 'Salem');
insert into degree values (10, 1, 'B.E.', 'CSE', 4), (11, 1, 'B.E.', 'ECE', 4), (12, 1, 'MBA', 'Management', 2), (20, 2, 'B.Sc', 'Physics', 3);
insert into registration values
  ('23CS01', 'Anu', 1, 2023, 10, 'A'), ('23CS02', 'Bala', 1, 2023, 10, 'A'), ('23CS03', 'Chitra', 1, 2023, 10, 'A'),
  ('23CS04', 'Deepa', 1, 2023, 10, 'A'), ('23CS05', 'Ezhil', 1, 2023, 10, 'A'), ('23CS06', 'Farook', 1, 2023, 10, 'B'),
  ('23EC01', 'Gopi', 1, 2023, 11, ''), ('23EC02', 'Hari', 1, 2023, 11, ''), ('22CS01', 'Indu', 1, 2022, 10, 'A'),
  ('24PH01', 'Jaya', 2, 2024, 20, '');
insert into subject (subject_code) values ('CS101'), ('CS102'), ('MA101'), ('EC101');
insert into criteria (batch_year, degree_code, semester, criteria) values
  (2023, 10, 1, 'CAM I'), (2023, 10, 1, 'CAM II'), (2023, 11, 1, 'CAM I'), (2023, 10, 2, 'Model');
insert into exam (criteria_no, subject_no, sections, exam_date, max_mark, min_mark) values
  (1, 1, 'A', '2026-03-10', 100, 50), (1, 2, 'A', '2026-03-12', 100, 50), (1, 3, 'A', '2025-03-14', 100, 50),
  (1, 1, 'B', '2026-03-10', 100, 50), (3, 4, '', '2026-03-11', 100, 50);
insert into result values
  (1, '23CS01', 78), (1, '23CS02', 45), (1, '23CS03', 40), (1, '23CS04', 90), (1, '23CS05', 30),
  (2, '23CS01', 66), (2, '23CS02', 70), (2, '23CS03', -1), (2, '23CS04', 88),
  (3, '23CS01', 10), (4, '23CS06', 60), (5, '23EC01', 40), (5, '23EC02', 75);
insert into mark_entry values
  ('23CS01', 1, 'Fail'), ('23CS01', 2, 'Fail'), ('23CS02', 1, 'Fail'), ('23CS02', 1, 'Pass'), ('23CS03', 3, 'Fail'),
  ('23CS05', 1, 'Fail'), ('23CS05', 2, 'Fail'), ('23CS05', 3, 'Fail'), ('23CS05', 3, 'Fail'), ('23EC01', 4, 'Fail');
