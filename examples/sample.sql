-- Sample data for the example: two patients of different contracts, their beds and departments,
-- and one confirmed transfer request.
INSERT INTO com_department (dept_code, dept_name) VALUES
    ('0101', '心内科'), ('0102', '普外科'), ('N101', '心内科病区'), ('N102', '普外科病区');

INSERT INTO com_bedinfo (bed_no, bed_state) VALUES ('N101015', 'O'), ('N102003', 'O');

INSERT INTO fin_ipr_inmaininfo (inpatient_no, name, patient_no, card_no, sex_code, birthday, in_date, dept_code, dept_name,
    paykind_code, pact_code, pact_name, bed_no, nurse_cell_code, nurse_cell_name, house_doc_code, house_doc_name,
    in_state, tot_cost, own_cost, prepay_cost, in_times, balance_no, baby_flag, fee_interval, stop_acount)
VALUES
    ('ZY010000001', '张三', '0000001', 'C0000001', 'M', '1958-04-12', '2026-12-01 08:30', '0101', '心内科',
     '02', '1', '市医保', 'N101015', 'N101', '心内科病区', 'D001', '李明', 'I', 3520.40, 420.00, 5000.00, 1, 1, '0', 0, '0'),
    ('ZY010000002', '李四', '0000002', 'C0000002', 'F', '1990-09-03', '2026-12-05 14:10', '0102', '普外科',
     '02', '4', '省医保', 'N102003', 'N102', '普外科病区', 'D001', '李明', 'I', 1280.00, 160.00, 3000.00, 1, 1, '0', 0, '0');

INSERT INTO fin_ipr_siinmaininfo (inpatient_no, balance_no, person_type) VALUES
    ('ZY010000001', 1, '21'), ('ZY010000002', 1, '1');

INSERT INTO fin_ipr_shiftapply (inpatient_no, happen_no, old_dept_code, new_dept_code, nurse_cell_code, new_nurse_cell_code,
    shift_state, old_bed_code, new_bed_code, oper_code, oper_date, confirm_opercode, confirm_date)
VALUES ('ZY010000001', 1, '0101', '0102', 'N101', 'N102', '2', 'N101015', 'N102005', 'D001', '2026-12-03 09:00', 'N001', '2026-12-03 10:00');
